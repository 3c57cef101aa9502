/*
 * Code-behind for a page derived from the library's Page class that declares fields for an install
 * form: group areas, edit boxes for asset ID, address key, position, installed date, service
 * status and reading, a zero-reading check box, an address control, and save, clear and close
 * buttons. Its only logic is initialization wiring: OnInit attaches an empty Page_Load to the Load
 * event and then calls the base OnInit.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Fleet
{
	public class InstallVehicle : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Each field is bound by ASP.NET to the markup control with the same ID, and a field with
		/// no matching control stays null.
		/// </summary>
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
		protected Welririx.UI.Web.Controls.EditBox ebReading;
		protected Welririx.UI.Web.Controls.NavigationBar nbInstallPump;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.Property.AddressControl AddressControl;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Because InitializeComponent runs first, Page_Load is subscribed before the base
			// Page's own OnInit runs.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
