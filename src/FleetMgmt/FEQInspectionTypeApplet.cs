/*
 * Configures the inherited inspection-type applet for FEQ types: an asset type number, the data
 * monikers and the applets that fill its tabs. SetDefaultValues adds the FEQ observation,
 * severity, type and component-type entries to CompList after the base defaults. The applet
 * monikers name classes that exist alongside this one, such as FEQServiceInspTypeInfoApplet and
 * FEQServiceTypeDetailPageApplet, so renaming one of those classes needs the matching string
 * changed here.
 */
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;
using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// Fleet equipment specific applet in support of the inspection type tabs/pages.
	/// </summary>
	public class FEQInspectionTypeApplet : AssetInspectionTypeApplet {
		#region Build specific constants
		/// <summary>
		/// The same 110 is returned by FEQLookupServiceInspApplet and
		/// FEQServiceInspIndexInfoApplet; keep them equal.
		/// </summary>
		protected override int m_AssetType { get { return 110; } }
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPTYPE    { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType";         } }
		protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeIndex";    } }

		/// <summary>
		/// Each string is the full class name of an applet; being a string, a typo is not caught at
		/// compile time.
		/// </summary>
		protected override string m_APP_SERVINSPINFO         { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspTypeInfoApplet";        } }
		protected override string m_APP_SERVINSPTYPEINFO     { get { return "Welririx.AssetManagement.FleetMgmt.FEQServInspTypeDetailApplet";         } }
		protected override string m_APP_SERVINSPTYPENDXINFO  { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspIndexInfoApplet";       } }
		protected override string m_APP_SERVINSPTYPEDETAIL   { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceTypeDetailPageApplet";      } }
		protected override string m_APP_SERVINSPTYPEOBSINFO  { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspTypeObsInfoApplet";     } }
		protected override string m_APP_SERVINSPTYPEOBSDETAIL{ get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspTypeObsDetailApplet";   } }
		protected override string m_APP_SERVINSPTYPESEVINFO  { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspTypeObsSevInfoApplet";  } }
		protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspCompInfoApplet"; } }
		

		#endregion

		/// <summary>
		/// The keys used here (ServInspTypeObs, ServInspTypeSev, ServiceInspType, ServInspTypeComp)
		/// differ from the InspType key that the info applets use for the same type moniker.
		/// </summary>
		protected override Result SetDefaultValues() {
			Result theResult = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeObSeverity" , "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType"           , "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeComp"       , "ServInspTypeComp");
			return theResult;
		}
	}
}
