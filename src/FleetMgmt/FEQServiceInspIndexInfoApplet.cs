/*
 * Configures the inherited index-info applet with asset type 110 and the FEQ type-index moniker,
 * and registers the index collection in CompList.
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
	public class FEQServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet {
		
		#region Build specific constants
		/// <summary>
		/// Same value as in FEQInspectionTypeApplet and FEQLookupServiceInspApplet.
		/// </summary>
		protected override int m_AssetType              { get { return 110; } }
		protected override string m_MON_SERVINSPNDX     { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeIndex"; } }
		#endregion

		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			// The collection moniker is the m_MON_SERVINSPNDX moniker plus the Collection suffix,
			// stored under InspIndexes.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeIndexCollection"	, "InspIndexes");
			return theResult;
		}
	}
}
