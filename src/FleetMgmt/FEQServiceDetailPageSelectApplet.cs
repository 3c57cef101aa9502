/*
 * Supplies the FEQ inspection-detail moniker and the binding name FEQServiceInspectionDetail to
 * the inherited page-select applet; no behaviour is added.
 */
using System.Resources;

using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// Applet used as page select in the service detail popup
	/// </summary>
	public class FEQServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet {
		/// <summary>
		/// The same moniker is set in FEQServiceDetailPopApplet and added to CompList by
		/// FEQCreateServiceTypeDetailApplet.
		/// </summary>
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionDetail"; } }
		protected override string m_BIND    { get { return "FEQServiceInspectionDetail";                                   } }
	}
}
