/*
 * Data classes for component types, for components linked to an asset and for the component types
 * of an inspection type, each with a vehicle and an equipment subclass. An in-memory operative is
 * added that matches a row when a column's value is in a given set.
 */
using System.Collections.Generic;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>A kind of component of an asset (wheel, brake, belt).</summary>
    public abstract class ComponentType : ReadOnlyComponent
    {
        /// <summary>
        /// This class is keyed by its string code, while the other classes here are keyed by
        /// integers.
        /// </summary>
        public override string KeyName { get { return "Code"; } }
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";
    }

    public class VEHComponentType : ComponentType { }
    public class FEQComponentType : ComponentType { }

    /// <summary>A component of a type linked to an asset.</summary>
    public abstract class LinkComponent : ReadOnlyComponent
    {
        public override string KeyName { get { return "LinkKey"; } }
        public int LinkKey { get; set; }
        public int AssetKey { get; set; }
        public CodedValue ComponentType { get; } = new CodedValue();
    }

    public class VEHLinkComponent : LinkComponent { }
    public class FEQLinkComponent : LinkComponent { }

    /// <summary>A component type that inspections of a type look at.</summary>
    public abstract class ServiceInspectionTypeComp : Component
    {
        public override string KeyName { get { return "TypeCompKey"; } }
        public int TypeCompKey { get; set; }
        public InspectionTypeRef InspectionType { get; } = new InspectionTypeRef();
        public CodedValue ComponentType { get; } = new CodedValue();
    }

    public class VEHServiceInspectionTypeComp : ServiceInspectionTypeComp { }
    public class FEQServiceInspectionTypeComp : ServiceInspectionTypeComp { }

    /// <summary>A column whose value is one of a set.</summary>
    internal class CodeInOperative : DBOperative
    {
        private readonly string m_Column;
        private readonly ICollection<string> m_Codes;

        public CodeInOperative(string column, ICollection<string> codes)
        {
            m_Column = column;
            m_Codes = codes;
        }

        /// <summary>
        /// A row lacking the column never matches, and an empty set matches nothing. Values compare
        /// as strings through the collection's Contains, so for the set {"12","15"} the value "12"
        /// matches and "012" does not.
        /// </summary>
        public override bool Matches(IDictionary<string, string> row)
        {
            string value;
            return row.TryGetValue(m_Column, out value) && m_Codes.Contains(value);
        }
    }
}
