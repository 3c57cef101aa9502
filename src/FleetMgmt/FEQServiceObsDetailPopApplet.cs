/*
 * Sets the FEQ observation moniker and the page-select and create-detail applets for the inherited
 * observation popup; unlike FEQServiceDetailPopApplet it adds nothing to CompList.
 */
using System.Resources;

using Welririx.Core;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	public class FEQServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet {
		#region Build specific constants
		protected override string m_MON_SERVINSPOBS            { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionObservation"; } }
		/// <summary>
		/// Same two applet monikers as in FEQServiceDetailPopApplet.
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL  { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL   { get { return "Welririx.AssetManagement.FleetMgmt.FEQCreateServiceTypeDetailApplet"; } }
		#endregion
	}
}
