/*
 * Code-behind for a lookup user control that declares protected fields for its edit boxes, status
 * drop-down, search grid, map coordinator and navigation bar, plus an empty load handler that is
 * wired up during initialization. The class is abstract, so it is used only through a derived
 * class, and no search or data logic runs in it.
 */
namespace Welririx.AssetManagement.Fleet
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	public abstract class FleetVehicleLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// ASP.NET binds each protected field to the markup control whose ID matches the field
		/// name, so renaming a field without changing its markup ID leaves it null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.GroupBox GBFleetVehicleLookup;
		protected Welririx.UI.Web.Controls.EditBox EBLicense;
		protected Welririx.UI.Web.Controls.EditBox EBVehicleIDNo;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox UnitID;
		protected Welririx.UI.Web.Controls.EditBox EBEBVehicleType;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent attaches Page_Load to the Load event, which is raised later in
			// the lifecycle; without this call Page_Load would never run.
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
	}
}
