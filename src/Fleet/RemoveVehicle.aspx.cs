/*
 * Code-behind for a vehicle removal form, where protected fields are filled by ASP.NET from
 * controls with matching IDs in the page markup. Its only wiring attaches an empty Page_Load
 * handler during initialization.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Fleet;

namespace Welririx.AssetManagement.Fleet
{
	public class RemoveVehicle : Welririx.UI.Web.Controls.Page
	{
		protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
		protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
		protected Welririx.UI.Web.Controls.EditBox ebAssetID;
		protected Welririx.UI.Web.Controls.EditBox ebRemoveDate;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
		protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
		protected Welririx.UI.Web.Controls.EditBox ebReading;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.EditBox ebAddress;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.EditBox ebRemovalDate;
		protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
		protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;

		/// <summary>
		/// Nothing is read or written here, so the fields keep whatever values the markup and
		/// postback data give them.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// the base page initialization proceeds.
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
