using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Base of the inspection type setup applets: each opens its view on the key of what it sets up
    /// (m_SetupKey), lists its rows in the view's grid, adds the new component bound to the view
    /// to them, and goes back to the applet that opened it.
    /// </summary>
    public abstract class AssetSetupApplet : VisualApplet
    {
        protected int m_SetupKey;

        /// <summary>The view, under the applet's page path.</summary>
        protected abstract string SetupView { get; }

        public override Result InitView(object key)
        {
            m_SetupKey = Converter.CastToInt(key);
            return InitView();
        }

        public override Result InitView()
        {
            return OpenWindow(PagePath + "/" + SetupView, Width, Height);
        }

        /// <summary>The rows the view's grid lists.</summary>
        protected virtual IEnumerable Rows { get { return new object[0]; } }

        protected override Result InitialLoad(string id)
        {
            return this.FillGrid("gdRows", Rows);
        }

        /// <summary>Saves the new component kept under the id, puts a new one of the moniker in its place and lists the rows again.</summary>
        protected Result AddNew(string id, string moniker)
        {
            Result result = ((IComponent)CompList.GetByID(id)).Save();
            CompList.Add(moniker, id);
            return result + InitialLoad("");
        }
    }
}
