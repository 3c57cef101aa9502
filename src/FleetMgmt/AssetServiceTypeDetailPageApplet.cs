using System.Collections;
using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists the required checks of an inspection type; adding one opens m_APP_CREATESERVDETAIL.</summary>
    public abstract class AssetServiceTypeDetailPageApplet : AssetSetupApplet
    {
        protected abstract string m_APP_CREATESERVDETAIL { get; }

        protected override string SetupView { get { return "ServiceTypeDetailPage.ascx"; } }

        protected override IEnumerable Rows
        {
            get
            {
                ChildCollection links = (ChildCollection)CompList.GetByID("DetailLinks");
                links.ParentKey = m_SetupKey;
                links.Load();
                return links;
            }
        }

        public Result AddCheck()
        {
            return OpenApplet(m_APP_CREATESERVDETAIL, m_SetupKey);
        }
    }
}
