/*
 * Holds the code-behind for a page, derived from the Welririx Page class, whose fields are named
 * for installing fleet equipment: asset id, address, position, service status, installed date, a
 * usage reading with a zero-reading check box, and save, clear and close buttons. The class holds
 * no logic yet. The protected fields give server code typed access to controls declared in the
 * markup, and OnInit attaches the empty Page_Load before the base class raises Init.
 */
namespace Welririx.AssetManagement.Fleet
{
	using System;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using System.Xml.XPath;
	
	using Welririx.Core;
	using Welririx.Property;

	using Welririx.UI.Web.Controls;
	using Welririx.AssetManagement.Common;

	/// <summary>
	///	Provides controls for installing fleet equipment
	///</summary>
	public class InstallFleetEquipment : Welririx.UI.Web.Controls.Page {
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
		protected Welririx.UI.Web.Controls.GroupArea gaContainer;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
		protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
		protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.Label lblRecordZeroReading;
		protected Welririx.UI.Web.Controls.Button btnSave;
		protected Welririx.UI.Web.Controls.Button btnSpacer;
		protected Welririx.UI.Web.Controls.Button btnClear;
		protected Welririx.UI.Web.Controls.Button btnClose;
		protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
		protected Welririx.UI.Web.Controls.EditBox ebAssetId;
		protected Welririx.UI.Web.Controls.EditBox ebAddressKey;
		protected Welririx.UI.Web.Controls.EditBox ebAddress;
		protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
		protected Welririx.UI.Web.Controls.UserControlContainer uccPosition;
		protected Welririx.UI.Web.Controls.EditBox ebReading;
		protected Welririx.UI.Web.Controls.NavigationBar nbInstallAsset;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar nbInstallEquipment;
		/// <summary>
		/// This field's type comes from Welririx.Property, not the UI controls library, and the
		/// field has the same name as its type.
		/// </summary>
		protected Welririx.Property.AddressControl AddressControl;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;

		private void Page_Load(object sender, System.EventArgs e) {

		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e) {
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Only Load is subscribed here, so handlers for the buttons or the check box would have to
		/// be attached here or in the markup.
		/// </summary>
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
