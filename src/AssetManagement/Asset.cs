/*
 * Holds the contracts and components of a stored asset, and the records kept per address and asset
 * type that its save relies on. Asset.Save builds an AddressCapacity for the asset's address and
 * its own type, and loads it by that pair through AddressAssetTypeComponent.Load. When a capacity
 * is found, the position must parse to a number from 1 to that capacity. A query for assets of the
 * same address, type and position must then find no asset with another key before the base save
 * runs. UnitOfMeasure.Fill and the safety messages are loaded through AppletExtensions.LoadWhere.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using ListItem = System.Web.UI.WebControls.ListItem;

namespace Welririx.AssetManagement
{
    /// <summary>Asset types of the access control lists.</summary>
    public enum AssetManagementAssetACLAssetType
    {
        /// <summary>
        /// Vehicle's constructor casts this member to int and uses it as its asset type.
        /// </summary>
        AssetManagementAssetACLAssetTypeVehicle = 37
    }

    public interface IAssetType
    {
        int AssetType { get; set; }
    }

    public interface IAssetHasAddress
    {
        IAddress Address { get; }
    }

    /// <summary>A stored asset: its unit, type, address and entered location.</summary>
    public interface IAsset : IComponent, IAssetHasAddress
    {
        int AssetKey { get; set; }
        string ID { get; set; }
        string UnitDesc { get; set; }
        CodedValue UnitType { get; }
        IAssetType AssetType { get; }
        CodedValue Area { get; }
        CodedValue SubArea { get; }
        CodedValue District { get; }
        CodedValue Location { get; }
        string MapNumber { get; set; }
        Parcel Parcel { get; }
        double XCoordinate { get; set; }
        double YCoordinate { get; set; }
        double ZCoordinate { get; set; }
        string Position { get; set; }
        /// <summary>
        /// The answer comes back through the ref argument, and the returned Result only reports how
        /// the check itself went.
        /// </summary>
        Result IsPositionRequired(IAddress address, ref bool required);
    }

    /// <summary>The stored location of an address for an asset type.</summary>
    public interface IAssetLocation : IReadOnlyComponent
    {
        int AssetLocationKey { get; set; }
        IAddress Address { get; }
        IAssetType AssetType { get; }
        string Area { get; set; }
        string SubArea { get; set; }
        string District { get; set; }
        string Location { get; set; }
        string MapNumber { get; set; }
        Parcel Parcel { get; }
        double XCoordinate { get; set; }
        double YCoordinate { get; set; }
        double ZCoordinate { get; set; }
    }

    /// <summary>A code with its description; shown as the code.</summary>
    public class CodedValue
    {
        /// <summary>
        /// Both values start empty rather than null, so ToString on a new value returns "".
        /// </summary>
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";

        public override string ToString()
        {
            return Code;
        }
    }

    public class Parcel
    {
        public int ParcelKey { get; set; }
        public string ParcelID { get; set; } = "";
    }

    public class AssetTypeValue : IAssetType
    {
        public int AssetType { get; set; }
    }

    public class Asset : Component, IAsset
    {
        /// <summary>
        /// KeyName names the property that holds the key, and AppletExtensions.LoadByKey sets the
        /// key through this name with PropertyPath.
        /// </summary>
        public override string KeyName { get { return "AssetKey"; } }
        public int AssetKey { get; set; }
        public string ID { get; set; } = "";
        public string UnitDesc { get; set; } = "";
        public CodedValue UnitType { get; } = new CodedValue();
        public CodedValue ServiceStatus { get; } = new CodedValue();
        public IAssetType AssetType { get; } = new AssetTypeValue();
        public IAddress Address { get; } = new Address();
        public CodedValue Area { get; } = new CodedValue();
        public CodedValue SubArea { get; } = new CodedValue();
        public CodedValue District { get; } = new CodedValue();
        public CodedValue Location { get; } = new CodedValue();
        public string MapNumber { get; set; } = "";
        public Parcel Parcel { get; } = new Parcel();
        public double XCoordinate { get; set; }
        public double YCoordinate { get; set; }
        public double ZCoordinate { get; set; }
        public string Position { get; set; } = "";

        /// <summary>An address with a capacity for the asset's type needs a position.</summary>
        public Result IsPositionRequired(IAddress address, ref bool required)
        {
            // Only the address's key is read, and the type comes from this asset, so the same
            // address can need a position for one asset type and not for another.
            required = CapacityAt(address.AddressKey) != null;
            return Result.Success;
        }

        private AddressCapacity CapacityAt(int addressKey)
        {
            // Both lookup fields are set because AddressAssetTypeComponent.Load finds the row by
            // the address key and the asset type together.
            AddressCapacity capacity = new AddressCapacity();
            capacity.Address.AddressKey = addressKey;
            capacity.AssetType.AssetType = AssetType.AssetType;
            // A NoDataFound load means the address has no capacity for this type, which CapacityAt
            // turns into null.
            return capacity.Load().IsNoDataFound ? null : capacity;
        }

        /// <summary>
        /// Saves the asset. At an address with a capacity for its type the position must be a
        /// number from 1 to the capacity that no other asset of the type holds there.
        /// </summary>
        public override Result Save()
        {
            AddressCapacity capacity = CapacityAt(Address.AddressKey);
            if (capacity != null)
            {
                int position;
                // A blank or all-space position fails here, before parsing is tried.
                if (Position.Trim() == "")
                {
                    return Result.Failure(4610003, "No position specified.");
                }
                // Letters and numbers below 1 both fail here; for example "abc" and "0" each
                // return 4610006.
                if (!int.TryParse(Position, out position) || position < 1)
                {
                    return Result.Failure(4610006, "Position is not valid.");
                }
                // With a capacity of 4, position "4" passes this check and "5" fails it.
                if (position > capacity.Capacity)
                {
                    return Result.Failure(4610004, "Position is beyond allowable capacity.");
                }
                // The parsed number is written back in plain form, so " 02 " becomes "2" before it
                // is saved and before it is compared in the query below.
                Position = position.ToString();
                ComponentCollection holders = new ComponentCollection(typeof(Asset));
                DBOperativeCollection ops = new DBOperativeCollection();
                ops.Add(new IDOperativeByCommonID("AssetManagement", "Asset.Address.AddressKey", Address.AddressKey));
                ops.Add(new IDOperativeByCommonID("AssetManagement", "Asset.AssetType.AssetType", AssetType.AssetType));
                ops.Add(new IDOperativeByCommonID("AssetManagement", "Asset.Position", Position));
                holders.Load(ops);
                // A row with this asset's own key is skipped, so saving an asset again at the
                // position it already holds passes; any row with another key fails the save.
                foreach (IAsset holder in holders)
                {
                    if (holder.AssetKey != AssetKey)
                    {
                        return Result.Failure(4610005, "Position is already in use.");
                    }
                }
            }
            // When the address has no capacity for the type, the position is not checked at all.
            return base.Save();
        }
    }

    /// <summary>What is stored for an address and an asset type; Load finds it by both.</summary>
    public abstract class AddressAssetTypeComponent : ReadOnlyComponent
    {
        /// <summary>
        /// Set Address.AddressKey and AssetType.AssetType before calling Load, because Load finds
        /// the row by those two values.
        /// </summary>
        public IAddress Address { get; } = new Address();
        public IAssetType AssetType { get; } = new AssetTypeValue();

        public override Result Load()
        {
            return LoadWhere("Address.AddressKey", "AssetType.AssetType");
        }
    }

    /// <summary>The location stored for an address and an asset type.</summary>
    public class AssetLocation : AddressAssetTypeComponent, IAssetLocation
    {
        public override string KeyName { get { return "AssetLocationKey"; } }
        public int AssetLocationKey { get; set; }
        public string Area { get; set; } = "";
        public string SubArea { get; set; } = "";
        public string District { get; set; } = "";
        public string Location { get; set; } = "";
        public string MapNumber { get; set; } = "";
        public Parcel Parcel { get; } = new Parcel();
        public double XCoordinate { get; set; }
        public double YCoordinate { get; set; }
        public double ZCoordinate { get; set; }
    }

    /// <summary>How many assets of a type an address holds, in positions numbered from 1.</summary>
    public class AddressCapacity : AddressAssetTypeComponent
    {
        /// <summary>
        /// Positions run from 1 up to Capacity, and Asset.Save rejects any position outside that
        /// range.
        /// </summary>
        public override string KeyName { get { return "AddressCapacityKey"; } }
        public int AddressCapacityKey { get; set; }
        public int Capacity { get; set; }
    }

    public class UnitOfMeasure : ReadOnlyComponent
    {
        /// <summary>
        /// Units are keyed by their code, not by a number.
        /// </summary>
        public override string KeyName { get { return "Code"; } }
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";
        public string Group { get; set; } = "";

        /// <summary>Fills a drop-down box (if there is one) with the units of measure of a group.</summary>
        public static Result Fill(DropDownBox box, string group)
        {
            // A page without the box gets a success result, and nothing is filled.
            if (box == null)
            {
                return Result.Success;
            }
            box.Items.Clear();
            // The blank first item lets the user leave the unit empty.
            box.Items.Add(new ListItem("", ""));
            foreach (UnitOfMeasure unit in AppletExtensions.LoadWhere(typeof(UnitOfMeasure), "Group", group))
            {
                // The description is shown to the user, and the code is the value that is stored.
                box.Items.Add(new ListItem(unit.Description, unit.Code));
            }
            return Result.Success;
        }
    }

    public class SafetyMessage : ReadOnlyComponent
    {
        public override string KeyName { get { return "SafetyMessageKey"; } }
        public int SafetyMessageKey { get; set; }
        /// <summary>
        /// AssetInfoViewerApplet lists the messages of an asset by finding the rows whose AssetKey
        /// matches it.
        /// </summary>
        public int AssetKey { get; set; }
        public string Message { get; set; } = "";
    }
}
