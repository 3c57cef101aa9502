using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Fleet
{
    public interface IFleetEquipment : IAsset
    {
        Asset SubunitOf { get; }
    }

    /// <summary>A piece of fleet equipment, asset type 110; it may be a subunit of another asset.</summary>
    public class FleetEquipment : Asset, IFleetEquipment
    {
        public FleetEquipment()
        {
            AssetType.AssetType = 110;
        }

        public Asset SubunitOf { get; } = new Asset();
        public double ExpLife { get; set; }
        public string ExpLifeUOM { get; set; } = "";
        public double Mtbf { get; set; }
        public string MtbfUOM { get; set; } = "";
    }

    public interface IFleetEquipmentCollection : System.Collections.IEnumerable
    {
        int SubunitOf { get; set; }
        int Count { get; }
        Welririx.Core.Result Load();
    }

    /// <summary>The fleet equipment that is a subunit of the asset SubunitOf.</summary>
    public class FleetEquipmentCollection : ComponentCollection, IFleetEquipmentCollection
    {
        public FleetEquipmentCollection() : base(typeof(FleetEquipment))
        {
        }

        public int SubunitOf { get; set; }

        /// <summary>Key 0 is no asset (a new one not yet saved): nothing is its subunit.</summary>
        Welririx.Core.Result IFleetEquipmentCollection.Load()
        {
            return SubunitOf == 0 ? Welririx.Core.Result.NoDataFound : Load();
        }

        protected override void AddFilters(DBOperativeCollection ops)
        {
            ops.Add(new IDOperativeByCommonID("AssetManagement.Fleet", "FleetEquipment.SubunitOf.AssetKey", SubunitOf));
        }
    }
}
