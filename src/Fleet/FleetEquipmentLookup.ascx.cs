/*
 * Holds the code-behind for a user control that lays out a fleet equipment search, with edit boxes
 * for the search fields, a result grid, navigation bars and delete and expire menu commands, all
 * exposed as protected fields. The control does no work of its own; OnInit only attaches the empty
 * Page_Load to Load before the base class raises Init.
 */
namespace Welririx.AssetManagement.Fleet {
	using System;
	using System.ComponentModel;

	using Welririx.Core;
	using Welririx.Property;
	using Welririx.AssetManagement;
	using Welririx.AssetManagement.Common;

	using Welririx.UI.Web.Controls;

	///<summary>
	///	Fleet Equipment Lookup
	///</summary>
	public abstract class FleetEquipmentLookup : System.Web.UI.UserControl {
		/// <summary>
		/// ASP.NET assigns each protected field the control in the markup with the same ID; a field
		/// with no matching control stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.Button button1;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.EditBox EBEquipType;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.AssetControl ACSubunitOf;
		protected Welririx.UI.Web.Controls.Button button3;
		protected Welririx.UI.Web.Controls.MenuCommand mcDelete;
		protected Welririx.UI.Web.Controls.MenuCommand mcExpire;
		protected Welririx.UI.Web.Controls.GroupBox GBFleetEquipmentLookup;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn15;

		private void Page_Load(object sender, System.EventArgs e) {

		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs first so that Page_Load is subscribed well before Load is
		/// raised; without that call Page_Load never runs.
		/// </summary>
		override protected void OnInit(EventArgs e) {
			InitializeComponent();
			base.OnInit(e);
		}
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
