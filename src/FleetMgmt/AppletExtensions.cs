using System.Collections;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>What the inspection applets do alike: load the children of a key and show rows in a grid.</summary>
    public static class AppletExtensions
    {
        /// <summary>Loads the collection of a moniker whose items belong to the parent key.</summary>
        public static ChildCollection LoadChildren(this VisualApplet applet, string moniker, int parentKey)
        {
            ChildCollection children = (ChildCollection)applet.NewComponent(moniker);
            children.ParentKey = parentKey;
            children.Load();
            return children;
        }

        /// <summary>Shows the components as the rows of a grid of the page, if it has that grid.</summary>
        public static Result FillGrid(this VisualApplet applet, string gridId, IEnumerable rows)
        {
            Grid grid = applet.FindControl(gridId) as Grid;
            if (grid != null)
            {
                grid.State.ClearData();
                grid.LoadRows(rows);
            }
            return Result.Success;
        }
    }
}
