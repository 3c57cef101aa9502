using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Adds an observation to a service inspection: its observation, severity and component type
    /// are picked through the three searches; saving stores it if the inspection's type defines it,
    /// and goes back to the applet that opened this one.
    /// </summary>
    public abstract class AssetCreateServiceInspObsApplet : VisualApplet
    {
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }

        private ServiceInspection Inspection { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }
        private ServiceInspectionObservation Observation { get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MON_SERVINSP, "ServiceInsp");
            return result;
        }

        /// <summary>Opens on the inspection with this number.</summary>
        public override Result InitView(object inspectionNumber)
        {
            Inspection.InspectionNumber = Converter.CastToInt(inspectionNumber);
            Result result = Inspection.LoadByKey();
            Observation.InspectionNumber = Inspection.InspectionNumber;
            return result + OpenWindow(PagePath + "/CreateServiceInspObs.ascx", Width, Height);
        }

        public Result SearchObservation()
        {
            return OpenApplet(m_APP_OBSSEARCH, Inspection.InspectionType.InspectionType);
        }

        public Result SearchSeverity()
        {
            return OpenApplet(m_APP_SEVERSEARCH, Observation.DefinitionIn(Inspection));
        }

        public Result SearchComponentType()
        {
            return OpenApplet(m_APP_COMPTYPESEARCH, Inspection);
        }

        /// <summary>Takes what the search chose into the observation.</summary>
        public Result OnSearchClosed(params object[] search)
        {
            Observation.Take(((AssetSearchApplet)search[0]).Selected);
            return Result.Success;
        }

        public override Result DefaultUpdateRule()
        {
            Result result = Observation.DefinedFor(Inspection.InspectionType.InspectionType, NewComponent(m_MON_SERVINSPTYPEOBS).GetType(), NewComponent(m_MON_SERVINSPTYPESEV).GetType());
            result += result.HasFailed ? Result.Success : Observation.Save();
            return result.HasFailed ? result : CloseModalView(false);
        }
    }
}
