using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Searches the component types of an asset and of an inspection type.</summary>
    public abstract class AssetCompTypeSearchApplet : VisualApplet
    {
        protected abstract string m_MONIKER { get; }
        protected abstract string m_BIND { get; }
        protected abstract string m_MON_ASSETLINK { get; }
        protected abstract string m_MON_INSPTYPECOMP { get; }
        protected abstract string m_COMPTYPE { get; }
    }
}
