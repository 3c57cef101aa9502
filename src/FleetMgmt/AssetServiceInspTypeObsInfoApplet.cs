using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists and adds the observation definitions of an inspection type.</summary>
    public abstract class AssetServiceInspTypeObsInfoApplet : VisualApplet
    {
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }
        protected const string m_CL_SERVINSPTYPEOBS = "InspTypeObsList";
        protected const string m_CL_OBSERVATION = "InspTypeObs";
    }
}
