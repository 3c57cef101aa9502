/*
 * Configures the inherited component-info applet with the FEQ inspection-type moniker and
 * registers that type in CompList.
 */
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
	public class FEQServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet {
		#region Build specific constants
		protected override string m_MON_SERVTYPES    { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType";      } }
		#endregion

		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			// Key InspType; the same moniker-and-key pair is added by FEQServiceInspTypeInfoApplet
			// and FEQServInspTypeDetailApplet.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType", "InspType");

			return theResult;
		}
	}
}
