using System;
using System.Resources;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// Fleet equipment specific applet in support of the inspection type tabs/pages.
	/// This Applet is used to select a new required check and create it as a 
	/// required check for a Service Inspection Type.
	/// </summary>
	public class FEQCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet {

		/// <summary>
		/// Moniker of the link between an inspection type and a required check.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeDetail"; } }
		/// <summary>
		/// Popup applet used to reach the control that performs a selected check.
		/// </summary>
		protected override string m_APP_SERVDETAILPOP      { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceDetailPopApplet"; } }
		
		
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			// The inspection detail is bound as ServiceInspDetail, the name the detail popup
			// applet also uses.
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionDetail", "ServiceInspDetail");
			return theResult;
		}
	}
}
