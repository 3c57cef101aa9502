/*
 * Configures the inherited severity info applet for vehicles. m_MON_SERVINSPTYPEOBSEV names the
 * vehicle observation-severity component, and SetDefaultValues adds the severity collection under
 * ObsSeverity. VEHInspectionTypeApplet names this class in m_APP_SERVINSPTYPESEVINFO.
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
    public class VEHServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObSeverity"; } }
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
        protected override Result SetDefaultValues()
        {
            // The base result is returned as is. The property here is spelled OBSEV, while
            // VEHInspectionTypeApplet uses SEV for the same moniker.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceInspTypeObsSevInfoApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
