using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Edits an observation definition.</summary>
    public abstract class AssetServiceInspTypeObsDetailApplet : VisualApplet
    {
    }
}
