/*
 * Restricts the inherited severity search to FEQ severities of one inspection type and, when an
 * observation code is set, of one observation.
 */
namespace Welririx.AssetManagement.FleetMgmt {
	using System;

	using Welririx.Core;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Data;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.ViewControls;
	
	using SYSALIX.Core.Log;
	using SYSALIX.Core.Log.CoreAdapterSubSystem;


	/// <summary>
	/// Summary description for FEQServiceObsSeveritySearchApplet.
	/// </summary>
	public class FEQServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet {
		protected override string m_MONIKER { get {return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObSeverity";} }
		protected override string m_BIND    { get {return "FEQServiceInspectionTypeObSeverity";      } }
		
		/// <summary>
		/// The inspection-type filter is always added; both operatives are handed to
		/// PerformSearchAddingWhereOps together.
		/// </summary>
		public override Result PerformSearch() {
			Result theResult = Result.Success;
			DBOperativeCollection rColl = new DBOperativeCollection();
			rColl.Add( new IDOperativeByCommonID("AssetManagement.FleetMgmt"
				, "FEQServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey) );
			// A null, empty or blank m_ObsCode skips the code filter; for example "  " trims to ""
			// and leaves only the type filter.
			if( m_ObsCode != null && m_ObsCode.Trim() != "" ) {
				rColl.Add( new IDOperativeByCommonID("AssetManagement.FleetMgmt"
					, "FEQServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode) );
			}
			theResult += PerformSearchAddingWhereOps(rColl);
			return theResult;
		}
	}
}
