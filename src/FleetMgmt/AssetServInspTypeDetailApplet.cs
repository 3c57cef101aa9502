using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Edits an inspection type.</summary>
    public abstract class AssetServInspTypeDetailApplet : VisualApplet
    {
    }
}
