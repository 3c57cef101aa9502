using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Searches the severities of an inspection type.</summary>
    public abstract class AssetObsSeveritySearchApplet : VisualApplet
    {
        protected abstract string m_MONIKER { get; }
        protected abstract string m_BIND { get; }
        protected int m_ParentKey;
        protected string m_ObsCode;
    }
}
