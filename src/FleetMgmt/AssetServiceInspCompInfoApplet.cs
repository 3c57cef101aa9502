/*
 * Lists the component types an inspection type looks at and adds to them. The type's key, kept as
 * m_SetupKey by the base InitView, filters the grid rows and is stamped on each component added.
 */
using System.Collections;
using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists and adds the component types of the inspection type (of m_MON_SERVTYPES) it opens on.</summary>
    public abstract class AssetServiceInspCompInfoApplet : AssetSetupApplet
    {
        protected abstract string m_MON_SERVTYPES { get; }

        protected override string SetupView { get { return "ServiceInspCompInfo.ascx"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MON_SERVTYPES + "Comp", "InspTypeComp");
            return result;
        }

        public override Result InitView(object inspectionType)
        {
            return this.LoadByKey("InspType", inspectionType) + base.InitView(inspectionType);
        }

        protected override IEnumerable Rows { get { return this.LoadChildren(m_MON_SERVTYPES + "CompCollection", m_SetupKey); } }

        /// <summary>
        /// The key goes on the pending component first because AddNew saves it as it stands and
        /// then replaces it with a fresh one that lacks the key.
        /// </summary>
        public Result AddComponentType()
        {
            ((ServiceInspectionTypeComp)CompList.GetByID("InspTypeComp")).InspectionType.InspectionType = m_SetupKey;
            return AddNew("InspTypeComp", m_MON_SERVTYPES + "Comp");
        }
    }
}
