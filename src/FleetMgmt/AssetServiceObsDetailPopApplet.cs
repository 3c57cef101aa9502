using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Goes from an observation to the applet that performs its check.</summary>
    public abstract class AssetServiceObsDetailPopApplet : VisualApplet
    {
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
    }
}
