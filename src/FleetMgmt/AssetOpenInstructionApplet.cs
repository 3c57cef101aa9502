using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Shows the instructions of an inspection type.</summary>
    public abstract class AssetOpenInstructionApplet : VisualApplet
    {
        protected abstract string m_MON_SERVINSP { get; }
    }
}
