using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>What the inspection applets do alike: load the children of a key.</summary>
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
    }
}
