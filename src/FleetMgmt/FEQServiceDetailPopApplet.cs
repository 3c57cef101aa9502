using System.Resources;

using Welririx.Core;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// Applet used to navigate from a list of required checks that needsto be performed, to the correct control to perform the check.
	/// </summary>
	public class FEQServiceDetailPopApplet : AssetServiceDetailPopApplet {
		#region Build specific constants
		/// <summary>
		/// Detail moniker, page select applet and create applet the popup switches between while a
		/// check is performed.
		/// </summary>
		protected override string m_MON_SERVINSPDETAIL         { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionDetail";       } }
		protected override string m_APP_SERVINSPDETAILPAGESEL  { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceDetailPageSelectApplet";  } }
		protected override string m_APP_SERVINSPCREATEDETAIL   { get { return "Welririx.AssetManagement.FleetMgmt.FEQCreateServiceTypeDetailApplet";  } }
		#endregion

		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			// Bound as ServiceInspDetail, matching the create detail applet.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionDetail", "ServiceInspDetail");
			return theResult;
		}
	}
}
