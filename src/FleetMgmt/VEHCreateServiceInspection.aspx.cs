/*
 * Code-behind for the vehicle create-service-inspection page, whose file name
 * VEHCreateServiceInspApplet returns. ASP.NET fills the protected fields from controls with
 * matching IDs in the page markup, so each field name must stay in step with its control ID.
 * OnInit hooks Page_Load to the Load event before the base initialisation runs. Page_Load then
 * sets the header title from a localised string on every request, postbacks included.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.FleetMgmt.Resources;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// The page derives from the library Page class rather than System.Web.UI.Page, which is where
    /// HeaderTitle and CurrentUser come from.
    /// </summary>
    public class VEHCreateServiceInspection : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// A field with no matching control in the markup stays null. No code in this class reads
        /// any of these fields.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspType;
        protected Welririx.UI.Web.Controls.EditBox description;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.Button saveButton;
        protected Welririx.UI.Web.Controls.Button button2;
        protected Welririx.UI.Web.Controls.Button closeButton;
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
        protected EditBox ebPlanKey;
        protected GroupBox InspTypeGroupBox;
        protected EditBox ebServiceRequest;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // The string key is fixed. The second argument is a new component, created on every
            // load for the current user from its own moniker.
            string tabTitle = ServerApplication.Strings.LoadLocalString(
                "VEHCreateServiceInspection_TabTitle", ServerApplication.NewComponent(
                "Welririx.AssetManagement.Fleet.Vehicle", base.CurrentUser
                ));
            // The title is set on every request, because there is no postback check.
            base.HeaderTitle = tabTitle;
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // This call comes after InitializeComponent, so the Load handler is already attached
            // before base initialisation. Load itself fires later in the page life cycle.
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
