/*
 * Restricts the inherited observation search to FEQ observations that belong to one inspection
 * type.
 */
namespace Welririx.AssetManagement.FleetMgmt {
	using Welririx.Core;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Data;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.ViewControls;
	
	using SYSALIX.Core.Log;
	using SYSALIX.Core.Log.CoreAdapterSubSystem;


	/// <summary>
	/// Summary description for FEQServiceObsSearchApplet.
	/// </summary>
	public class FEQServiceObsSearchApplet : AssetObsSearchApplet {
		protected override string m_MONIKER { get {return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation";} }
		protected override string m_BIND    { get {return "FEQServiceInspectionTypeObservation";      } }
	
		/// <summary>
		/// Builds one where-operative matching the observation's inspection-type path to
		/// m_ParentKey, then runs the base search with it; that Result is combined into the initial
		/// Success and returned.
		/// </summary>
		public override Result PerformSearch() {
			Result theResult = Result.Success;
			DBOperativeCollection rColl = new DBOperativeCollection();
			rColl.Add( new IDOperativeByCommonID("AssetManagement.FleetMgmt"
				, "FEQServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey) );
			theResult += PerformSearchAddingWhereOps(rColl);
			return theResult;
		}
	}
}
