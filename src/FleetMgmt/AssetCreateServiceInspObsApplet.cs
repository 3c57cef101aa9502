using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Adds an observation to a service inspection.</summary>
    public abstract class AssetCreateServiceInspObsApplet : VisualApplet
    {
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }
    }
}
