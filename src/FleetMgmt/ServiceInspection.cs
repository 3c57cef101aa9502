using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.FleetMgmt
{
    public interface IServiceInspection : IComponent
    {
        int InspectionNumber { get; set; }
    }

    public interface IVEHServiceInspection : IServiceInspection
    {
    }

    public interface IFEQServiceInspection : IServiceInspection
    {
    }

    /// <summary>An inspection type by its key.</summary>
    public class InspectionTypeRef
    {
        public int InspectionType { get; set; }
    }

    /// <summary>The asset inspected: its key, asset type and unit ID.</summary>
    public class AssetRef
    {
        public int AssetKey { get; set; }
        public int AssetType { get; set; }
        public string ID { get; set; } = "";
    }

    /// <summary>A service inspection of an asset; the vehicle and equipment inspections share its key numbers.</summary>
    public class ServiceInspection : Component, IServiceInspection
    {
        protected override string KeyName { get { return "InspectionNumber"; } }
        public int InspectionNumber { get; set; }
        public InspectionTypeRef InspectionType { get; } = new InspectionTypeRef();
        public AssetRef Asset { get; } = new AssetRef();
        public DateTime ScheduledDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime CompletedDate { get; set; }
        public DateTime ExpireDate { get; set; }
        public string CompletedBy { get; set; } = "";
        public string Crew { get; set; } = "";
        public string CrewLeader { get; set; } = "";
        public string Comments { get; set; } = "";
        public string ServiceRequest { get; set; } = "";
        public int PlanKey { get; set; }
        public double UsageReading { get; set; }
        public double AssetLength { get; set; }
        public string LengthUOM { get; set; } = "";
        public double AssetWidth { get; set; }
        public string WidthUOM { get; set; } = "";
    }

    public class VEHServiceInspection : ServiceInspection, IVEHServiceInspection { }
    public class FEQServiceInspection : ServiceInspection, IFEQServiceInspection { }

    /// <summary>A reading of an index of the inspection type, taken with an inspection.</summary>
    public abstract class IndexHistory : Component
    {
        protected override string KeyName { get { return "IndexHistoryKey"; } }
        public int IndexHistoryKey { get; set; }
        public int InspectionNumber { get; set; }
        public int IndexKey { get; set; }
        public string Description { get; set; } = "";
        public double Reading { get; set; }
    }

    public class VEHIndexHistory : IndexHistory { }
    public class FEQIndexHistory : IndexHistory { }

    /// <summary>An observation made on an inspection.</summary>
    public abstract class ServiceInspectionObservation : Component
    {
        protected override string KeyName { get { return "ObservationKey"; } }
        public int ObservationKey { get; set; }
        public int InspectionNumber { get; set; }
        public string ObservationCode { get; set; } = "";
        public string Severity { get; set; } = "";
        public string ComponentType { get; set; } = "";
        public string Comments { get; set; } = "";
    }

    public class VEHServiceInspectionObservation : ServiceInspectionObservation { }
    public class FEQServiceInspectionObservation : ServiceInspectionObservation { }

    /// <summary>The components of a type whose column (a key of their parent) holds ParentKey.</summary>
    public class ChildCollection : ComponentCollection
    {
        private readonly string m_ParentColumn;

        public ChildCollection(Type itemType, string parentColumn) : base(itemType)
        {
            m_ParentColumn = parentColumn;
        }

        public int ParentKey { get; set; }

        protected override void AddFilters(DBOperativeCollection ops)
        {
            ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", "." + m_ParentColumn, ParentKey));
        }
    }

    public class VEHIndexHistoryCollection : ChildCollection { public VEHIndexHistoryCollection() : base(typeof(VEHIndexHistory), "InspectionNumber") { } }
    public class FEQIndexHistoryCollection : ChildCollection { public FEQIndexHistoryCollection() : base(typeof(FEQIndexHistory), "InspectionNumber") { } }
    public class VEHServiceInspectionObservationCollection : ChildCollection { public VEHServiceInspectionObservationCollection() : base(typeof(VEHServiceInspectionObservation), "InspectionNumber") { } }
    public class FEQServiceInspectionObservationCollection : ChildCollection { public FEQServiceInspectionObservationCollection() : base(typeof(FEQServiceInspectionObservation), "InspectionNumber") { } }
}
