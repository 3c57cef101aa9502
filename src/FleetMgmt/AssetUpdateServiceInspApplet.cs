using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Updates a service inspection.</summary>
    public abstract class AssetUpdateServiceInspApplet : VisualApplet
    {
        protected abstract string PageUrl { get; }
        protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_CREATEOBS { get; }
        protected abstract string m_APP_INFOBUTTON { get; }
        protected Result RefreshResourceUsageGrid()
        {
            return Result.Success;
        }
    }
}
