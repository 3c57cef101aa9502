/*
 * Configures the inherited type-info applet with an access group key and path and the FEQ type
 * moniker, and registers the type and its collection in CompList.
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
	public class FEQServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet {
		#region Build Specific Constants
		/// <summary>
		/// Fixed key paired with the path on the next line; nothing here checks that the two stay
		/// consistent.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey { get { return 3785; } }
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Fleet/Equipment/Inspections/"; } }

		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType"; } }
		#endregion

		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();
			// Base defaults come first; InspType holds a single type and InspTypes its collection.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType"         , "InspType");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeCollection", "InspTypes");
			return theResult;
		}
	}
}
