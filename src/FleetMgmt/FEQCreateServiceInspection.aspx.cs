/*
 * Code-behind for the page that hosts the FEQ service-inspection creation applets. It declares the
 * fields for the markup's controls and, on load, sets the header title from a localized string.
 * InitializeComponent, run from OnInit, attaches Page_Load to the Load event, which is what makes
 * the title code run at all.
 */
using System;
using System.ComponentModel;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.FleetMgmt

{
	/// <summary>
	/// This page holds the tabbed applets to create fleet equipment service inspections.
	/// </summary>
	public class FEQCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		#region Control Definitions
		/// <summary>
		/// ASP.NET assigns these protected fields from the markup controls whose IDs match the
		/// field names, so renaming either side breaks that link.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspType;
		protected Welririx.UI.Web.Controls.EditBox description;

		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

		#region DoActions
		protected Welririx.UI.Web.Controls.Button saveButton;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.Button closeButton;
		#endregion DoActions

				
		#region ServiceInspection Applet
		/// <summary>
		/// Fields for the inspection applet's controls; a field stays null on a request whose
		/// markup has no control with that ID.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.Button previous1Button;

		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
		protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
		protected Welririx.UI.Web.Controls.GridColumn gridDesc;
		protected Welririx.UI.Web.Controls.GridColumn gridLength;
		protected Welririx.UI.Web.Controls.GridColumn gridWidth;
		protected Welririx.UI.Web.Controls.GridColumn gridArea;

		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.EditBox ebUsageReading;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;

		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;

		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
		#endregion ServiceInspection Applet
		#endregion Control Definitions

		/// <summary>
		/// Runs on every Load, postbacks included, since nothing here checks IsPostBack.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			string titleKey="FEQCreateServiceInspection_TabTitle";
			// LoadLocalString gets the resource key plus a newly created component for the given
			// moniker and the current user, and its result becomes the header title.
			string localizedTitle = Welririx.Core.ServerApplication.Strings.LoadLocalString(titleKey,Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Fleet.FleetEquipment", CurrentUser));

			HeaderTitle = localizedTitle;
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Attaches the Load handler before the base page runs its own init, so Page_Load is in
		/// place when Load fires later in the life cycle.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
