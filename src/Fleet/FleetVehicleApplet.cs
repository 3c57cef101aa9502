namespace Welririx.AssetManagement.Fleet
{
    /// <summary>Creates a vehicle: the vehicle InfoViewer on a new, empty vehicle.</summary>
    public class FleetVehicleApplet : FleetVehicleInfoViewerApplet
    {
        public override Welririx.Core.Result InitView()
        {
            return InitView(0);
        }
    }
}
