/*
 * Business classes of service inspections: the inspection with references to its type and asset,
 * the index histories and observations recorded against it, and ChildCollection, which loads the
 * children of one parent key. Inspections, index histories and observations each have a vehicle
 * and an equipment subclass. The four collections named after these subclasses fix the item type
 * and use InspectionNumber as the parent column. An observation takes codes from search results
 * through Take, builds the reference for a severity search through DefinitionIn, and checks itself
 * against its inspection type's definitions through DefinedFor.
 */
using System;
using Welririx.Core;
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
        /// <summary>
        /// This class is nested in other classes, which gives paths such as
        /// InspectionType.InspectionType that the operatives below filter on.
        /// </summary>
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
        /// <summary>
        /// The inspection number is the key, and observations and index histories carry it as their
        /// parent column.
        /// </summary>
        public override string KeyName { get { return "InspectionNumber"; } }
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

    /// <summary>An index of the inspection type, recorded with an inspection.</summary>
    public abstract class IndexHistory : Component
    {
        public override string KeyName { get { return "IndexHistoryKey"; } }
        public int IndexHistoryKey { get; set; }
        public int InspectionNumber { get; set; }
        public int IndexKey { get; set; }
        public string Description { get; set; } = "";

        /// <summary>Stores this as the row of an index of the type for an inspection.</summary>
        public Result Record(ServiceInspectionTypeIndex index, int inspectionNumber)
        {
            // Copies the index's key and description into this row and saves at once; the result
            // of the save is returned.
            InspectionNumber = inspectionNumber;
            IndexKey = index.IndexKey;
            Description = index.Description;
            return Save();
        }
    }

    public class VEHIndexHistory : IndexHistory { }
    public class FEQIndexHistory : IndexHistory { }

    /// <summary>An observation made on an inspection.</summary>
    public abstract class ServiceInspectionObservation : Component
    {
        public override string KeyName { get { return "ObservationKey"; } }
        public int ObservationKey { get; set; }
        public int InspectionNumber { get; set; }
        public string ObservationCode { get; set; } = "";
        public string Severity { get; set; } = "";
        public string ComponentType { get; set; } = "";
        public string Comments { get; set; } = "";

        /// <summary>The definition of this observation's code in the inspection's type.</summary>
        public ObservationDefinitionRef DefinitionIn(ServiceInspection inspection)
        {
            // Builds a new reference from this observation's code and the inspection's type key;
            // neither object is changed.
            ObservationDefinitionRef definition = new ObservationDefinitionRef { ObservationCode = ObservationCode };
            definition.InspectionType.InspectionType = inspection.InspectionType.InspectionType;
            return definition;
        }

        /// <summary>Takes the code of an observation definition, a severity or a component type chosen in a search.</summary>
        public void Take(object chosen)
        {
            // Each as-cast gives null when the object is not of that type, so a chosen object of
            // none of the three types, or a null, changes nothing.
            ServiceInspectionTypeObservation definition = chosen as ServiceInspectionTypeObservation;
            ServiceInspectionTypeObSeverity severity = chosen as ServiceInspectionTypeObSeverity;
            ComponentType componentType = chosen as ComponentType;
            if (definition != null)
            {
                ObservationCode = definition.ObservationCode;
            }
            if (severity != null)
            {
                // A severity also sets the observation code, because a severity belongs to one
                // observation definition.
                ObservationCode = severity.ObservationDefinitionKey.ObservationCode;
                Severity = severity.Severity;
            }
            if (componentType != null)
            {
                ComponentType = componentType.Code;
            }
        }

        /// <summary>Fails unless the inspection type defines the observation's code (a component of the first type) and, when one is given, its severity (of the second).</summary>
        public Result DefinedFor(int inspectionType, Type definitions, Type severities)
        {
            // Definitions are matched on the nested inspection type key and on the code, so the
            // type passed in must have those property paths.
            DBOperativeCollection ops = new DBOperativeCollection();
            ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".InspectionType.InspectionType", inspectionType));
            ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".ObservationCode", ObservationCode));
            ComponentCollection found = new ComponentCollection(definitions);
            found.Load(ops);
            // The severity query runs only when a definition was found and a severity is set;
            // otherwise found keeps the definition result. For example, code BRK with severity
            // HIGH needs one definition row and then one severity row, while BRK with no severity
            // needs only the definition row.
            if (found.Count > 0 && Severity != "")
            {
                ops = new DBOperativeCollection();
                ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".ObservationDefinitionKey.InspectionType.InspectionType", inspectionType));
                ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".ObservationDefinitionKey.ObservationCode", ObservationCode));
                ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".Severity", Severity));
                found = new ComponentCollection(severities);
                found.Load(ops);
            }
            // Failure code 1 covers both cases: no definition at all, or a definition without the
            // given severity.
            return found.Count > 0 ? Result.Success
                : Result.Failure(1, "The inspection type defines no observation " + ObservationCode + " of severity " + Severity + ".");
        }
    }

    public class VEHServiceInspectionObservation : ServiceInspectionObservation { }
    public class FEQServiceInspectionObservation : ServiceInspectionObservation { }

    /// <summary>The components of a type whose column (a key of their parent) holds ParentKey.</summary>
    public class ChildCollection : ComponentCollection
    {
        /// <summary>
        /// This is the name of the property on the item type that holds the parent key; it is
        /// prefixed with a dot when filtering.
        /// </summary>
        private readonly string m_ParentColumn;

        public ChildCollection(Type itemType, string parentColumn) : base(itemType)
        {
            m_ParentColumn = parentColumn;
        }

        public int ParentKey { get; set; }

        /// <summary>Loads the components of the parent key that also meet the operatives, and gives this collection.</summary>
        public ChildCollection LoadOf(int parentKey, params DBOperative[] ops)
        {
            // ParentKey is set before Load, because AddFilters reads it to add the parent
            // condition.
            ParentKey = parentKey;
            DBOperativeCollection where = new DBOperativeCollection();
            where.AddRange(ops);
            Load(where);
            // Returns the collection itself, so a caller can pass the result straight to a grid.
            return this;
        }

        protected override void AddFilters(DBOperativeCollection ops)
        {
            // For example, an index history collection with ParentKey 42 gets a filter on
            // .InspectionNumber equal to 42.
            ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", "." + m_ParentColumn, ParentKey));
        }
    }

    /// <summary>
    /// Each collection ties a vehicle or equipment item type to InspectionNumber. The applets reach
    /// these collections by name, for example VEHServiceInspection's full name plus
    /// ObservationCollection.
    /// </summary>
    public class VEHIndexHistoryCollection : ChildCollection { public VEHIndexHistoryCollection() : base(typeof(VEHIndexHistory), "InspectionNumber") { } }
    public class FEQIndexHistoryCollection : ChildCollection { public FEQIndexHistoryCollection() : base(typeof(FEQIndexHistory), "InspectionNumber") { } }
    public class VEHServiceInspectionObservationCollection : ChildCollection { public VEHServiceInspectionObservationCollection() : base(typeof(VEHServiceInspectionObservation), "InspectionNumber") { } }
    public class FEQServiceInspectionObservationCollection : ChildCollection { public FEQServiceInspectionObservationCollection() : base(typeof(FEQServiceInspectionObservation), "InspectionNumber") { } }
}
