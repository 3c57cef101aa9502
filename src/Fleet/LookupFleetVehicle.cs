/*
 * Specializes the shared asset lookup applet for vehicles by supplying the asset type used for
 * defaults, the asset moniker and the vehicle lookup control path. Loading and searching otherwise
 * defer to the base class.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Fleet
{
	public class LookupFleetVehicle : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		public const string m_ASSET = "Vehicle";

		protected override string AssetMoniker
		{
			get { return "Welririx.AssetManagement.Fleet.Vehicle"; }
		}

		protected override Result SetDefaultValues() 
		{
			return base.SetDefaultValues(m_ASSET);
		}
		
		public override Result InitView()
		{				
			return base.InitView(PagePath+"/Vehicle/FleetVehicleLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			return base.InitialLoad();
		}

		public override Result PerformSearch()
		{
			// The tab switch command is queued before the base search runs, so the search tab pane
			// is set to its List tab on that request.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}
	}
}
