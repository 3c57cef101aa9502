/*
 * Defines the stored records of service inspection types in two parallel variants, VEH and FEQ.
 * Each abstract base holds the shared columns and a KeyName naming its own key property, and empty
 * subclasses pick the variant. Inspection types are listed through ComponentCollection. Indexes,
 * details, observations and severities belong to a type, so their collections are ChildCollections
 * that are given the dotted path from each item to its inspection type number. A severity reaches
 * its type only through ObservationDefinitionRef, which pairs an inspection type with an
 * observation code.
 */
using Welririx.Core.Business;


namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>A kind of service inspection, with its instructions and the access group it was created under.</summary>
    public abstract class ServiceInspectionType : Component
    {
        /// <summary>
        /// KeyName returns the name of the key property as text, here the InspectionType on the
        /// next line, so this string and that property name must stay equal.
        /// </summary>
        public override string KeyName { get { return "InspectionType"; } }
        public int InspectionType { get; set; }
        /// <summary>
        /// String columns start as "" rather than null, so a new instance never carries a null text
        /// value.
        /// </summary>
        public string Description { get; set; } = "";
        public string Instructions { get; set; } = "";
        public string AccessGroupPath { get; set; } = "";
        public int ParentAccessGroupKey { get; set; }
    }

    /// <summary>
    /// The two subclasses add no members and differ only in their type, and each collection below
    /// names exactly one of them as its item type, so a collection holds one variant only.
    /// </summary>
    public class VEHServiceInspectionType : ServiceInspectionType { }
    public class FEQServiceInspectionType : ServiceInspectionType { }
    /// <summary>
    /// Inspection types are top-level records, so their collections take only the item type and no
    /// path to a parent.
    /// </summary>
    public class VEHServiceInspectionTypeCollection : ComponentCollection { public VEHServiceInspectionTypeCollection() : base(typeof(VEHServiceInspectionType)) { } }
    public class FEQServiceInspectionTypeCollection : ComponentCollection { public FEQServiceInspectionTypeCollection() : base(typeof(FEQServiceInspectionType)) { } }

    /// <summary>An index (a reading such as an odometer) that inspections of a type record.</summary>
    public abstract class ServiceInspectionTypeIndex : Component
    {
        public override string KeyName { get { return "IndexKey"; } }
        public int IndexKey { get; set; }
        /// <summary>
        /// InspectionType is get-only and created with the object, so the reference always exists
        /// and callers set its members instead of replacing it.
        /// </summary>
        public InspectionTypeRef InspectionType { get; } = new InspectionTypeRef();
        public string Description { get; set; } = "";
        public int AssetType { get; set; }
    }

    public class VEHServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
    public class FEQServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }

    /// <summary>A check that inspections may require, and the applet that performs it.</summary>
    public abstract class ServiceInspectionDetail : ReadOnlyComponent
    {
        public override string KeyName { get { return "DetailKey"; } }
        public int DetailKey { get; set; }
        public string Description { get; set; } = "";
        public string Applet { get; set; } = "";
    }

    public class VEHServiceInspectionDetail : ServiceInspectionDetail { }
    public class FEQServiceInspectionDetail : ServiceInspectionDetail { }

    /// <summary>A required check of an inspection type.</summary>
    public abstract class ServiceInspectionTypeDetail : Component
    {
        public override string KeyName { get { return "DetailLinkKey"; } }
        public int DetailLinkKey { get; set; }
        /// <summary>
        /// Detail links, indexes and observations all point to their inspection type through the
        /// same kind of reference object, which is why their collections share the path
        /// "InspectionType.InspectionType".
        /// </summary>
        public InspectionTypeRef InspectionType { get; } = new InspectionTypeRef();
        /// <summary>
        /// DetailKey is a plain int, unlike InspectionType above, which is a reference object with
        /// its own members.
        /// </summary>
        public int DetailKey { get; set; }
        public string Description { get; set; } = "";
    }

    public class VEHServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
    public class FEQServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }

    /// <summary>An observation that inspections of a type may record.</summary>
    public abstract class ServiceInspectionTypeObservation : Component
    {
        public override string KeyName { get { return "ObservationKey"; } }
        public int ObservationKey { get; set; }
        public InspectionTypeRef InspectionType { get; } = new InspectionTypeRef();
        public string ObservationCode { get; set; } = "";
        public string Description { get; set; } = "";
    }

    public class VEHServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
    public class FEQServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }

    /// <summary>An observation definition by its inspection type and code.</summary>
    public class ObservationDefinitionRef
    {
        /// <summary>
        /// Created with the object and get-only, like the other reference properties, so a severity
        /// always has a pair object whose members can be set.
        /// </summary>
        public InspectionTypeRef InspectionType { get; } = new InspectionTypeRef();
        public string ObservationCode { get; set; } = "";
    }

    /// <summary>A severity that an observation of a type may have.</summary>
    public abstract class ServiceInspectionTypeObSeverity : Component
    {
        public override string KeyName { get { return "SeverityKey"; } }
        public int SeverityKey { get; set; }
        /// <summary>
        /// Despite its name, this holds the whole ObservationDefinitionRef pair rather than an int
        /// key, and the severity collections reach the inspection type through it.
        /// </summary>
        public ObservationDefinitionRef ObservationDefinitionKey { get; } = new ObservationDefinitionRef();
        public string Severity { get; set; } = "";
        public string Description { get; set; } = "";
    }

    public class VEHServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
    public class FEQServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }

    /// <summary>
    /// The second argument is a dotted path read from each item: first its InspectionType
    /// reference, then that reference's InspectionType member. The VEH and FEQ lines of each pair
    /// differ only in the item type.
    /// </summary>
    public class VEHServiceInspectionTypeIndexCollection : ChildCollection { public VEHServiceInspectionTypeIndexCollection() : base(typeof(VEHServiceInspectionTypeIndex), "InspectionType.InspectionType") { } }
    public class FEQServiceInspectionTypeIndexCollection : ChildCollection { public FEQServiceInspectionTypeIndexCollection() : base(typeof(FEQServiceInspectionTypeIndex), "InspectionType.InspectionType") { } }
    public class VEHServiceInspectionTypeDetailCollection : ChildCollection { public VEHServiceInspectionTypeDetailCollection() : base(typeof(VEHServiceInspectionTypeDetail), "InspectionType.InspectionType") { } }
    public class FEQServiceInspectionTypeDetailCollection : ChildCollection { public FEQServiceInspectionTypeDetailCollection() : base(typeof(FEQServiceInspectionTypeDetail), "InspectionType.InspectionType") { } }
    public class VEHServiceInspectionTypeObservationCollection : ChildCollection { public VEHServiceInspectionTypeObservationCollection() : base(typeof(VEHServiceInspectionTypeObservation), "InspectionType.InspectionType") { } }
    public class FEQServiceInspectionTypeObservationCollection : ChildCollection { public FEQServiceInspectionTypeObservationCollection() : base(typeof(FEQServiceInspectionTypeObservation), "InspectionType.InspectionType") { } }
    /// <summary>
    /// Severities have no InspectionType of their own, so the path goes one step deeper. For
    /// example, "ObservationDefinitionKey.InspectionType.InspectionType" walks from the severity to
    /// its observation pair, then to the pair's type reference, then to the type number.
    /// </summary>
    public class VEHServiceInspectionTypeObSeverityCollection : ChildCollection { public VEHServiceInspectionTypeObSeverityCollection() : base(typeof(VEHServiceInspectionTypeObSeverity), "ObservationDefinitionKey.InspectionType.InspectionType") { } }
    public class FEQServiceInspectionTypeObSeverityCollection : ChildCollection { public FEQServiceInspectionTypeObSeverityCollection() : base(typeof(FEQServiceInspectionTypeObSeverity), "ObservationDefinitionKey.InspectionType.InspectionType") { } }
    public class VEHServiceInspectionTypeCompCollection : ChildCollection { public VEHServiceInspectionTypeCompCollection() : base(typeof(VEHServiceInspectionTypeComp), "InspectionType.InspectionType") { } }
    public class FEQServiceInspectionTypeCompCollection : ChildCollection { public FEQServiceInspectionTypeCompCollection() : base(typeof(FEQServiceInspectionTypeComp), "InspectionType.InspectionType") { } }
}
