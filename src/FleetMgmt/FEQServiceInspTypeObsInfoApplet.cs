/*
 * Configures the inherited observation-info applet with the FEQ observation moniker and popup
 * applet, and registers the observation and its collection in CompList.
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
	public class FEQServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet {

		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation"; } }
		protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceObsDetailPopApplet"; } }
		
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			// The keys come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION fields
			// rather than literals, so they follow whatever names the base class defines.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservationCollection"	, m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation"				, m_CL_OBSERVATION);
			return theResult;
		}
	}
}
