namespace Welririx.AssetManagement.Fleet
{
    /// <summary>Creates fleet equipment: the equipment InfoViewer on a new, empty piece of equipment.</summary>
    public class FleetEquipmentApplet : FleetEquipmentInfoViewerApplet
    {
        public override Welririx.Core.Result InitView()
        {
            return InitView(0);
        }
    }
}
