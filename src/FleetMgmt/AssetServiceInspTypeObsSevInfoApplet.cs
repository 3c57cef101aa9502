using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>The severities of an observation definition.</summary>
    public abstract class AssetServiceInspTypeObsSevInfoApplet : VisualApplet
    {
        protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }
    }
}
