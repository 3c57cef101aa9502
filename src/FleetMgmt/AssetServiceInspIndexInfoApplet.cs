using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>The index definitions of an inspection type.</summary>
    public abstract class AssetServiceInspIndexInfoApplet : VisualApplet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPNDX { get; }
    }
}
