/*
 * Configures the inherited instruction-opening applet for vehicles with a single override, which
 * names the vehicle service-inspection-type component. VEHCreateServiceInspApplet and
 * VEHUpdateServiceInspApplet name this class as their info-button applet.
 */
using Welririx.AssetManagement.FleetMgmt.Resources;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Localization;
using Welririx.Core.Localization.Resources;
using Welririx.Extensibility.Applets;
using Welririx.Extensibility.Actions;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// The class adds no methods, so all behaviour comes from AssetOpenInstructionApplet. Its
    /// m_MON_SERVINSP returns the inspection-type moniker, whereas the create applets return the
    /// inspection moniker for a property of the same name.
    /// </summary>
    public class VEHOpenInstructionApplet : AssetOpenInstructionApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType"; } }
        #endregion /*MemberVariables*/

        /// <summary>
        /// CGMethods
        /// </summary>
        #region CGMethods
        #endregion /*CGMethods*/

        /// <summary>
        /// RuleMethods
        /// </summary>
        #region RuleMethods
        #endregion /*RuleMethods*/

        /// <summary>
        /// SupportMethods
        /// </summary>
        #region SupportMethods
        #endregion /*SupportMethods*/

    }//end of VEHOpenInstructionApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
