/*
 * Configures the inherited observation pop-up applet for vehicles with three overrides and no
 * methods. They name the vehicle inspection-observation component,
 * VEHServiceDetailPageSelectApplet for page selection, and VEHCreateServiceTypeDetailApplet for
 * creating details. VEHServiceInspTypeObsInfoApplet names this class as its pop-up.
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
    public class VEHServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        #region MonikerOverrides
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionObservation"; } }
        #endregion MonikerOverrides
        #region AppletOverrides
        /// <summary>
        /// These are the same two applet names that VEHServiceDetailPopApplet returns; only the
        /// component moniker above differs between the two pop-ups.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHCreateServiceTypeDetailApplet"; } }
        #endregion AppletOverrides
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

    }//end of VEHServiceObsDetailPopApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
