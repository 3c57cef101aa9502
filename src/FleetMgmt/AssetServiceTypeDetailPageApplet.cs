using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists the required checks of an inspection type.</summary>
    public abstract class AssetServiceTypeDetailPageApplet : VisualApplet
    {
        protected abstract string m_APP_CREATESERVDETAIL { get; }
    }
}
