/*
 * Defines the fleet equipment lookup applet by specializing a shared asset lookup base. It
 * supplies the asset key, a fully qualified moniker built from that key, and the path of its view
 * control. Default values, initial loading and the search itself are passed to the base class.
 * Before each search it first queues a command that switches the search tab pane to its "List"
 * tab.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.AssetManagement.Navigation;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Fleet
{
    public class LookupFleetEquipment : AssetLookupBaseApplet
    {
        /// <summary>
        /// The same key feeds both SetDefaultValues and AssetMoniker, so changing it changes both.
        /// </summary>
        public const string m_ASSET = "FleetEquipment";

        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Fleet." + m_ASSET; }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            // The view control is found relative to PagePath, under its Equipment folder.
            return base.InitView(this.PagePath + "/Equipment/FleetEquipmentLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            return base.InitialLoad();
        }

        public override Result PerformSearch()
        {
            // The tab command is added before the base search runs, so it is queued whatever that
            // search returns.
            Page.AddCommand(new Welririx.UI.Web.Controls.CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
    }
}
