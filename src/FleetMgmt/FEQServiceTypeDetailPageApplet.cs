using System;
using System.Resources;

using Welririx.Core;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;
using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// Fleet equipment specific applet in support of the inspection type tabs/pages.
	/// Shows the list of required checks to execute a Service Inspection Type.
	/// </summary>
	public class FEQServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet {
		#region Build Specific Constants
		/// <summary>
		/// Applet opened to add a required check to the list shown here.
		/// </summary>
		protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.FEQCreateServiceTypeDetailApplet"; } }
		#endregion
		
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();
			
			// Required checks are bound as DetailLinks, the list this applet shows.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeDetailCollection", "DetailLinks");
			return theResult;
		}
	}
}
