using System.Resources;

using Welririx.Core;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	/// <summary>
	/// This applet opens the instructions of a fleet equipment service inspection type.
	/// </summary>
	public class FEQOpenInstructionApplet : AssetOpenInstructionApplet {
		/// <summary>
		/// The instructions opened are those stored on the fleet equipment inspection type.
		/// </summary>
		protected override string m_MON_SERVINSP{ get { return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionType"; } }
	}
}
