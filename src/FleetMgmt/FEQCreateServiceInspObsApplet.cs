/*
 * Configures the inherited observation-creation applet for FEQ types through moniker overrides and
 * registers the FEQ observation component in CompList after the base defaults.
 */
using System.Windows.Forms;

using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	public class FEQCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet {
		#region Build specific constant
		/// <summary>
		/// The three search applets it can open; the same monikers are set in
		/// FEQCreateServiceInspApplet.
		/// </summary>
		protected override string m_APP_SEVERSEARCH           { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH             { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH        { get { return "Welririx.AssetManagement.FleetMgmt.FEQCompTypeSearchApplet"; } }
		
		/// <summary>
		/// Data component monikers; m_MON_SERVINSP names the same inspection moniker as
		/// FEQCreateServiceInspApplet.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS       { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV       { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSP              { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspection"; } }
		
		protected override string m_MON_SAMPLEUNIT            { get { return "Welririx.AssetManagement.FleetMgmt.FEQInspectionSampleUnit"; } }
		#endregion

		/// <summary>
		/// Base defaults first, then the single FEQ observation entry under the key
		/// ServiceInspObservation; the base Result is returned as is.
		/// </summary>
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionObservation", "ServiceInspObservation");
			return theResult;
		}
	}
}
