/*
 * Vehicle is an Asset whose constructor sets its asset type to the Vehicle member of
 * AssetManagementAssetACLAssetType, 37. It adds license, vehicle identification and size fields,
 * and each numeric size field has its own unit-of-measure code.
 */
namespace Welririx.AssetManagement.Fleet
{
    public interface IVehicle : IAsset
    {
    }

    /// <summary>A fleet vehicle, asset type 37.</summary>
    public class Vehicle : Asset, IVehicle
    {
        public Vehicle()
        {
            AssetType.AssetType = (int)AssetManagementAssetACLAssetType.AssetManagementAssetACLAssetTypeVehicle;
        }

        public string License { get; set; } = "";
        public string VehicleIDNo { get; set; } = "";
        public double GVWeight { get; set; }
        public string GVWeightUOM { get; set; } = "";
        public double Size { get; set; }
        public string SizeUOM { get; set; } = "";
        public double ExpectLife { get; set; }
        public string ExpectLifeUOM { get; set; } = "";
    }
}
