using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Shows a check: Perform goes to the applet that performs it, Select picks another through
    /// m_APP_SERVINSPDETAILPAGESEL, Choose goes back to the opener with it (OnCheckChosen).
    /// </summary>
    public abstract class AssetServiceDetailPopApplet : AssetSetupApplet
    {
        protected abstract string m_MON_SERVINSPDETAIL { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

        protected override string SetupView { get { return "ServiceDetailPop.ascx"; } }

        public ServiceInspectionDetail Check { get { return (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail"); } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MON_SERVINSPDETAIL, "ServiceInspDetail");
            return result;
        }

        public override Result InitView(object detailKey)
        {
            Check.DetailKey = Converter.CastToInt(detailKey);
            return Check.LoadByKey() + base.InitView(detailKey);
        }

        public Result PerformCheck()
        {
            return OpenApplet(Check.Applet, null);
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
