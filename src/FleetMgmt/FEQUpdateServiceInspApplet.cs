/*
 * Configures the inherited inspection-update applet for FEQ types and supplies the tab handlers.
 * Each SwapRule method loads one FEQ user control into a tab through FillTab, using the view
 * context source ID and the tab ID passed as the first key. The Usage tab then also refreshes the
 * resource usage grid. SetDefaultValues adds the inspection, index history and type entries to
 * CompList after the base defaults.
 */
namespace Welririx.AssetManagement.FleetMgmt {
	using System.Resources;
	using System.Windows.Forms;

	using Welririx.Core;
	using Welririx.Core.Collections;
	using Welririx.Core.Data;
	using Welririx.Core.BusinessObjects;
	using Welririx.Core.UserMetadata;
	using Welririx.AssetManagement;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.ViewControls;
	using SYSALIX.Core.Log;
	using SYSALIX.Core.Log.CoreAdapterSubSystem;


	/// <summary>
	/// Updates a service inspection.
	/// </summary>
	public class FEQUpdateServiceInspApplet : AssetUpdateServiceInspApplet {

		#region Build specific properties
		/// <summary>
		/// PageUrl and the tab controls below are all built from PagePath plus an /Equipment/ path.
		/// </summary>
		protected override string PageUrl                   { get { return base.PagePath + "/Equipment/FEQUpdateServiceInsp.ascx"; } }
		protected override string m_PAGE_UPDATESERVINSPNAME { get { return "FEQUpdateServiceInsp.ascx"; } }
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Fleet/Equipment/Inspections/"; } }

		protected override string m_MON_INDXHIST            { get { return "Welririx.AssetManagement.FleetMgmt.FEQIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX    { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL  { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeDetail"; } }

		protected override string m_APP_CREATEOBS           { get { return "Welririx.AssetManagement.FleetMgmt.FEQCreateServiceInspObsApplet"; } }
		protected override string m_APP_INFOBUTTON          { get { return "Welririx.AssetManagement.FleetMgmt.FEQOpenInstructionApplet"; } }
		#endregion
		
		/// <summary>
		/// Same three moniker-and-key pairs as FEQCreateServiceInspApplet, which also adds two
		/// observation entries.
		/// </summary>
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspection"     , "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType" , "ServiceInspType");
			return theResult;
		}
		/// <summary>
		/// keys[0] must be a string: an empty keys array throws IndexOutOfRangeException and a
		/// non-string throws InvalidCastException. The method returns the FillTab result.
		/// </summary>
		public Result SwapRule_Information(params object[] keys) {
			Result theResult = Result.Success;
			theResult = FillTab(VContext.SourceID, (string)keys[0], 
				PagePath + "/Equipment/FEQUpdateServiceInsp_Info.ascx");
			return theResult;
		}

		public Result SwapRule_Safety(params object[] keys) {
			Result theResult = Result.Success;
			theResult = FillTab(VContext.SourceID, (string)keys[0], 
				PagePath + "/Equipment/FEQUpdateServiceInsp_Safety.ascx");
			return theResult;
		}

		public Result SwapRule_Attachments(params object[] keys) {
			Result theResult = Result.Success;
			theResult = FillTab(VContext.SourceID, (string)keys[0], 
				PagePath + "/Equipment/FEQUpdateServiceInsp_Attach.ascx");
			return theResult;
		}

		public Result SwapRule_Comments(params object[] keys) {
			Result theResult = Result.Success;
			theResult = FillTab(VContext.SourceID, (string)keys[0], 
				PagePath + "/Equipment/FEQUpdateServiceInsp_Comments.ascx");
			return theResult;
		}
		/// <summary>
		/// The grid is refreshed only after FillTab succeeds, and its Result is combined into the
		/// FillTab result that is returned.
		/// </summary>
		public Result SwapRule_Usage(params object[] keys) {
			Result theResult = Result.Success;
			theResult = FillTab(VContext.SourceID, (string)keys[0], 
				PagePath + "/Equipment/FEQUpdateServiceInsp_Usage.ascx");
			if( theResult.IsSuccess ) {
				theResult += RefreshResourceUsageGrid();
			}
			return theResult;
		}
		/// <summary>
		/// Same pattern as SwapRule_Information with the schedules control; no grid refresh
		/// follows.
		/// </summary>
		public Result SwapRule_Schedules(params object[] keys) {
			Result theResult = Result.Success;
			theResult = FillTab(VContext.SourceID, (string)keys[0], 
				PagePath + "/Equipment/FEQUpdateServiceInsp_Schedules.ascx");
			return theResult;
		}
	}
}
