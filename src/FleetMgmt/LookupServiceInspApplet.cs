using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Looks up and deletes service inspections.</summary>
    public abstract class LookupServiceInspApplet : VisualApplet
    {
        protected abstract string PageUrl { get; }
        protected abstract int m_AssetType { get; }
        protected abstract Result DeleteInspection(int InspKey);
    }
}
