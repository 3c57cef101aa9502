using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Searches the component types linked to the inspection's asset and those of its inspection type.</summary>
    public abstract class AssetCompTypeSearchApplet : AssetSearchApplet
    {
        protected abstract string m_MON_ASSETLINK { get; }
        protected abstract string m_MON_INSPTYPECOMP { get; }
        protected abstract string m_COMPTYPE { get; }

        private int m_AssetKey;
        private int m_InspectionType;

        /// <summary>Opens on an inspection, or on the key of an inspection type.</summary>
        public override Result InitView(object key)
        {
            ServiceInspection inspection = key as ServiceInspection;
            m_AssetKey = inspection == null ? 0 : inspection.Asset.AssetKey;
            m_InspectionType = inspection == null ? Converter.CastToInt(key) : inspection.InspectionType.InspectionType;
            return InitView();
        }

        public override Result PerformSearch()
        {
            HashSet<string> codes = new HashSet<string>();
            AddCodes(m_MON_ASSETLINK, "AssetKey", m_AssetKey, codes);
            AddCodes(m_MON_INSPTYPECOMP, "InspectionType.InspectionType", m_InspectionType, codes);
            DBOperativeCollection ops = new DBOperativeCollection();
            ops.Add(new CodeInOperative("Code", codes));
            return PerformSearchAddingWhereOps(ops);
        }

        /// <summary>Adds the component type codes (at m_COMPTYPE) of the components of a moniker whose column holds the key.</summary>
        private void AddCodes(string moniker, string column, int key, ISet<string> codes)
        {
            foreach (object component in AppletExtensions.LoadWhere(NewComponent(moniker).GetType(), column, key))
            {
                codes.Add((string)PropertyPath.Get(component, m_COMPTYPE));
            }
        }
    }
}
