using System.Collections;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
    public static class GridExtensions
    {
        /// <summary>Shows the components as the rows of a grid of the page, if it has that grid.</summary>
        public static Result FillGrid(this VisualApplet applet, string gridId, IEnumerable rows)
        {
            Grid grid = applet.FindControl(gridId) as Grid;
            if (grid != null)
            {
                grid.LoadRows(rows);
            }
            return Result.Success;
        }
    }
}
