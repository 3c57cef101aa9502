using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>The component types of an inspection type.</summary>
    public abstract class AssetServiceInspCompInfoApplet : VisualApplet
    {
        protected abstract string m_MON_SERVTYPES { get; }
    }
}
