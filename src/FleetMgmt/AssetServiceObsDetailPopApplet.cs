using System.Collections;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Observation counterpart of the check pop-up: for an observation definition it lists the
    /// observations recorded with its code on inspections of its type (m_MON_SERVINSPOBS), and goes
    /// on to the same page-select and create-check applets: the check selected opens the applet
    /// that performs it, and both are for the definition's inspection type.
    /// </summary>
    public abstract class AssetServiceObsDetailPopApplet : AssetSetupApplet
    {
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

        private string m_ObservationCode;

        protected override string SetupView { get { return "ServiceObsDetailPop.ascx"; } }

        /// <summary>Opens on an observation definition.</summary>
        public override Result InitView(object definition)
        {
            ObservationDefinitionRef observation = (ObservationDefinitionRef)definition;
            m_ObservationCode = observation.ObservationCode;
            return base.InitView(observation.InspectionType.InspectionType);
        }

        protected override IEnumerable Rows
        {
            get
            {
                ComponentCollection inspections = AppletExtensions.LoadWhere(typeof(ServiceInspection), "InspectionType.InspectionType", m_SetupKey);
                ComponentCollection recorded = new ComponentCollection(NewComponent(m_MON_SERVINSPOBS).GetType());
                DBOperativeCollection ops = new DBOperativeCollection();
                ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".ObservationCode", m_ObservationCode));
                ops.Add(new CodeInOperative("InspectionNumber", inspections.Cast<ServiceInspection>().Select(i => i.InspectionNumber.ToString()).ToList()));
                recorded.Load(ops);
                return recorded;
            }
        }

        public Result SelectPage()
        {
            return OpenApplet(m_APP_SERVINSPDETAILPAGESEL, null);
        }

        /// <summary>Opens the applet that performs the check chosen, on the inspection type.</summary>
        public Result OnSearchClosed(params object[] search)
        {
            return OpenApplet(((ServiceInspectionDetail)((AssetSearchApplet)search[0]).Selected).Applet, m_SetupKey);
        }

        public Result AddCheck()
        {
            return OpenApplet(m_APP_SERVINSPCREATEDETAIL, m_SetupKey);
        }
    }
}
