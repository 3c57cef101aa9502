/*
 * Searches the service inspections of the subclass's asset type and deletes them from the results
 * grid. PerformSearch adds the asset type filter to the search by example, and DeleteSelected
 * calls the subclass's delete and then searches again to refresh the grid.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Looks up the service inspections of the applet's asset type and deletes them.</summary>
    public abstract class LookupServiceInspApplet : VisualApplet
    {
        protected abstract string PageUrl { get; }
        protected abstract int m_AssetType { get; }
        protected abstract Result DeleteInspection(int InspKey);

        protected override string SearchID { get { return "ServiceInspection"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // A plain ServiceInspection is the search example, bound under SearchID.
            CompList.Add(new ServiceInspection(), SearchID);
            return result;
        }

        public override Result InitView()
        {
            return OpenWindow(PageUrl, Width, Height);
        }

        public override Result PerformSearch()
        {
            DBOperativeCollection ops = new DBOperativeCollection();
            ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt", "ServiceInspection.Asset.AssetType", m_AssetType));
            return PerformSearchAddingWhereOps(ops);
        }

        /// <summary>Deletes the inspection of the grid row and searches again.</summary>
        public Result DeleteSelected(params object[] keys)
        {
            // The first grid key is taken as the inspection key, and the search runs again even
            // when the delete fails.
            Result result = DeleteInspection(Converter.CastToInt(keys[0]));
            return result + PerformSearch();
        }
    }
}
