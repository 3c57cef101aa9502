/*
 * Configures the inherited severity-info applet with the FEQ severity moniker and registers the
 * severity collection in CompList under ObsSeverity.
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
	public class FEQServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet {
		#region Build specific constants
		protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObSeverity"; } }
		#endregion

		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();
			
			// Base defaults first; the collection moniker is m_MON_SERVINSPTYPEOBSEV plus the
			// Collection suffix.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return theResult;
		}
	}
}
