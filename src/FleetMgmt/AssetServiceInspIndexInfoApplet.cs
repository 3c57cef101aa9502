/*
 * Lists and adds the index definitions of an inspection type, limited to the asset type the
 * subclass gives. Rows loads the children of m_SetupKey filtered on AssetType, and AddIndex stamps
 * both keys on the pending index before AddNew saves it.
 */
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists and adds the index definitions of an inspection type for the applet's asset type.</summary>
    public abstract class AssetServiceInspIndexInfoApplet : AssetSetupApplet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPNDX { get; }

        protected override string SetupView { get { return "ServiceInspIndexInfo.ascx"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MON_SERVINSPNDX, "InspIndex");
            return result;
        }

        protected override IEnumerable Rows
        {
            get
            {
                // The asset type is passed as an extra operative, which keeps indexes of other
                // asset types under the same inspection type out of the grid.
                return ((ChildCollection)CompList.GetByID("InspIndexes")).LoadOf(m_SetupKey, new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".AssetType", m_AssetType));
            }
        }

        public Result AddIndex()
        {
            ServiceInspectionTypeIndex index = (ServiceInspectionTypeIndex)CompList.GetByID("InspIndex");
            index.InspectionType.InspectionType = m_SetupKey;
            index.AssetType = m_AssetType;
            return AddNew("InspIndex", m_MON_SERVINSPNDX);
        }
    }
}
