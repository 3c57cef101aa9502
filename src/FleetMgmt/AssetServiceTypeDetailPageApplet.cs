/*
 * Lists the checks an inspection type requires, as children of m_SetupKey in the DetailLinks
 * collection. Adding one hands the type key to the create applet instead of saving here.
 */
using System.Collections;
using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists the required checks of an inspection type; adding one opens m_APP_CREATESERVDETAIL.</summary>
    public abstract class AssetServiceTypeDetailPageApplet : AssetSetupApplet
    {
        protected abstract string m_APP_CREATESERVDETAIL { get; }

        protected override string SetupView { get { return "ServiceTypeDetailPage.ascx"; } }

        protected override IEnumerable Rows { get { return ((ChildCollection)CompList.GetByID("DetailLinks")).LoadOf(m_SetupKey); } }

        public Result AddCheck()
        {
            return OpenApplet(m_APP_CREATESERVDETAIL, m_SetupKey);
        }
    }
}
