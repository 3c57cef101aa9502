using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// What the applets that enter an observation of an inspection share: the three searches that
    /// pick its observation, severity and component type, and the check that the inspection's type
    /// defines it.
    /// </summary>
    public abstract class AssetServiceInspObsBaseApplet : VisualApplet
    {
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }

        protected ServiceInspection Inspection { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }
        protected ServiceInspectionObservation Observation { get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); } }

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

        /// <summary>Takes what the search chose into the observation entered.</summary>
        public Result OnSearchClosed(params object[] search)
        {
            Observation.Take(((AssetSearchApplet)search[0]).Selected);
            return Result.Success;
        }

        /// <summary>Fails unless the inspection's type defines the observation entered.</summary>
        protected Result ObservationIsDefined()
        {
            return Observation.DefinedFor(Inspection.InspectionType.InspectionType, NewComponent(m_MON_SERVINSPTYPEOBS).GetType(), NewComponent(m_MON_SERVINSPTYPESEV).GetType());
        }
    }
}
