using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Base of the searches that pick a definition for an observation: it searches by example of
    /// the bound fields of its view, at once when the view opens, and the row chosen goes back to
    /// the applet that opened it (OnSearchClosed).
    /// </summary>
    public abstract class AssetSearchApplet : VisualApplet
    {
        protected abstract string m_MONIKER { get; }
        protected abstract string m_BIND { get; }

        /// <summary>The component of the row chosen.</summary>
        public ReadOnlyComponent Selected { get; private set; }

        protected override string SearchID { get { return m_BIND; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MONIKER, m_BIND);
            return result;
        }

        public override Result InitView()
        {
            return OpenWindow(PagePath + "/" + m_BIND + "Search.ascx", Width, Height);
        }

        protected override Result InitialLoad(string id)
        {
            return PerformSearch();
        }

        /// <summary>Loads the component of the row with this key and goes back with it.</summary>
        public Result SelectRow(params object[] keys)
        {
            ReadOnlyComponent row = (ReadOnlyComponent)NewComponent(m_MONIKER);
            PropertyPath.Set(row, row.KeyName, keys[0]);
            Result result = row.LoadByKey();
            Selected = row;
            return result + CloseModalView("OnSearchClosed");
        }
    }
}
