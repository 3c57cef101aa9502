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
	public class FEQServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet {
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			// The observation being edited is bound as InspTypeObs.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation", "InspTypeObs");
			return theResult;
		}
	}
}
