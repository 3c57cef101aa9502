/*
 * Configures the inherited service-inspection creation applet for FEQ equipment. The page path,
 * asset labels, access group path, the component monikers and the applets it opens are all
 * supplied as overrides. SetDefaultValues then adds the FEQ components to CompList after the base
 * defaults. The same FEQ applet monikers appear in the update and observation applets, so a
 * renamed class has to be changed in each of them.
 */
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

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// Creates a service inspection.
	/// </summary>
	public class FEQCreateServiceInspApplet : AssetCreateServiceInspApplet {
		#region Build specific constants
		/// <summary>
		/// Built from the inherited PagePath; with a PagePath of "/app" this yields
		/// "/app/Equipment/FEQCreateServiceInspection.aspx".
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP                 { get { return base.PagePath               + "/Equipment/FEQCreateServiceInspection.aspx"; } }
		/// <summary>
		/// Repeats the last segment of m_PAGE_CREATESERVINSP, so change both together.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSPNAME             { get { return "FEQCreateServiceInspection.aspx"; } }
        /// <summary>
        /// m_ASSETNAME is a display label while m_ASSETTYPE is the lowercase type key; both are
        /// fixed strings for this asset kind.
        /// </summary>
        protected override string m_ASSETNAME                           { get { return "Fleet Equipment"; } }
        protected override string m_ASSETTYPE                           { get { return "fleetequipment"; } }
		/// <summary>
		/// Same path string, trailing slash included, as in FEQUpdateServiceInspApplet and
		/// FEQServiceInspTypeInfoApplet; keep them in step.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath             { get { return "Asset Management/Fleet/Equipment/Inspections/"; } }
		// These are the monikers associated with the data and collection holding the values selected from the applet.
		protected override string m_MON_SERVINSPTYPE                    { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL              { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeDetail"; } }
		protected override string m_MON_SERVINSP                        { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspection"; } }
		protected override string m_MON_INDXHIST                        { get { return "Welririx.AssetManagement.FleetMgmt.FEQIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX                { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEOBS                 { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV                 { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObSeverity"; } }
		
		protected override string m_MON_SERVINSPOBS                     { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionObservation"; } }
		// these are the applets to be called
		protected override string m_MON_SAMPLEUNIT                      { get { return "Welririx.AssetManagement.FleetMgmt.FEQInspectionSampleUnit"; } }
		/// <summary>
		/// Full class names of the applets opened from this one, such as FEQUpdateServiceInspApplet
		/// for the info viewer; as strings, a typo is not caught at compile time.
		/// </summary>
		protected override string m_APP_INFOVIEWER                      { get { return "Welririx.AssetManagement.FleetMgmt.FEQUpdateServiceInspApplet"; } }
		protected override string m_APP_INFOBUTTON                      { get { return "Welririx.AssetManagement.FleetMgmt.FEQOpenInstructionApplet"; } }
		protected override string m_APP_SEVERSEARCH                     { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH                       { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH                  { get { return "Welririx.AssetManagement.FleetMgmt.FEQCompTypeSearchApplet"; } }
		#endregion

		/// <summary>
		/// Calls the base first so its entries are in CompList before the FEQ pairs are added; the
		/// base Result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			// Each pair maps a component moniker to a key; the inspection, observation and type
			// entries reuse monikers from the overrides above, and the two collection monikers add
			// a Collection suffix.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspection"           , "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQIndexHistoryCollection"      , "IndexHistories");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType"       , "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionObservation", "ServiceInspObservation");
			return theResult;
		}
	}
}
