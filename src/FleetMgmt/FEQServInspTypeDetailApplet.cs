using System.Resources;

using Welririx.Core;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// Fleet equipment specific applet in support of the inspection type tabs/pages.
	/// </summary>
	public class FEQServInspTypeDetailApplet : AssetServInspTypeDetailApplet {
		/// <summary>
		/// Base defaults run first; only the fleet equipment inspection type is added for the
		/// detail view.
		/// </summary>
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType"	, "InspType");
			return theResult;
		}
	}
}
