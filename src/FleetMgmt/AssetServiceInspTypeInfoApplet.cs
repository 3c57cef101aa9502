using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists the inspection types of its kind and creates one in the access group.</summary>
    public abstract class AssetServiceInspTypeInfoApplet : AssetSetupApplet
    {
        protected abstract int m_InspTypeParentAccessGroupKey { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }

        protected override string SetupView { get { return "ServiceInspTypeInfo.ascx"; } }

        protected override IEnumerable Rows
        {
            get
            {
                ComponentCollection types = (ComponentCollection)CompList.GetByID("InspTypes");
                types.Load();
                return types;
            }
        }

        /// <summary>Creates the type entered; it records the access group path and parent key.</summary>
        public Result CreateType()
        {
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
            type.AccessGroupPath = m_InspTypeAccessGroupPath;
            type.ParentAccessGroupKey = m_InspTypeParentAccessGroupKey;
            return AddNew("InspType", m_MON_SERVINSPTYPE);
        }
    }
}
