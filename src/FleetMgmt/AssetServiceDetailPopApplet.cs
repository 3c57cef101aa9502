using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Shows a check of an inspection type: Perform goes to the applet that performs it for the
    /// type, Select picks another through m_APP_SERVINSPDETAILPAGESEL, Choose goes back to the
    /// opener with it (OnCheckChosen).
    /// </summary>
    public abstract class AssetServiceDetailPopApplet : AssetSetupApplet
    {
        protected abstract string m_MON_SERVINSPDETAIL { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

        protected override string SetupView { get { return "ServiceDetailPop.ascx"; } }

        public ServiceInspectionDetail Check { get { return (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail"); } }

        /// <summary>Opens on a check of an inspection type.</summary>
        public override Result InitView(object link)
        {
            ServiceInspectionTypeDetail detail = (ServiceInspectionTypeDetail)link;
            return this.LoadByKey("ServiceInspDetail", detail.DetailKey) + base.InitView(detail.InspectionType.InspectionType);
        }

        /// <summary>Opens the applet that performs the check, on the inspection type.</summary>
        public Result PerformCheck()
        {
            return OpenApplet(Check.Applet, m_SetupKey);
        }

        public Result SelectPage()
        {
            return OpenApplet(m_APP_SERVINSPDETAILPAGESEL, null);
        }

        public Result OnSearchClosed(params object[] search)
        {
            CompList.Add(((AssetSearchApplet)search[0]).Selected, "ServiceInspDetail");
            return Result.Success;
        }

        public Result ChooseCheck()
        {
            return CloseModalView("OnCheckChosen");
        }
    }
}
