using System;
using System.Collections;
using Welririx.AssetManagement.FleetMgmt;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
    /// <summary>What the applets of the module do alike: load components and show them in grids.</summary>
    public static class AppletExtensions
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

        /// <summary>Loads the component kept under the id by this key.</summary>
        public static Result LoadByKey(this VisualApplet applet, string id, object key)
        {
            ReadOnlyComponent component = (ReadOnlyComponent)applet.CompList.GetByID(id);
            PropertyPath.Set(component, component.KeyName, key);
            return component.LoadByKey();
        }

        /// <summary>Loads the collection of a moniker whose items belong to the parent key.</summary>
        public static ChildCollection LoadChildren(this VisualApplet applet, string moniker, int parentKey)
        {
            return ((ChildCollection)applet.NewComponent(moniker)).LoadOf(parentKey);
        }

        /// <summary>Loads the components of a type whose column holds the value.</summary>
        public static ComponentCollection LoadWhere(Type type, string column, object value)
        {
            ComponentCollection found = new ComponentCollection(type);
            DBOperativeCollection ops = new DBOperativeCollection();
            ops.Add(new IDOperativeByCommonID("AssetManagement", "." + column, value));
            found.Load(ops);
            return found;
        }
    }
}
