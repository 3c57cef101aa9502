using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Adds a required check to an inspection type.</summary>
    public abstract class AssetCreateServiceTypeDetailApplet : VisualApplet
    {
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }
    }
}
