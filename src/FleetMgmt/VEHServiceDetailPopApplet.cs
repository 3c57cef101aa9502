/*
 * Configures the inherited detail pop-up applet for vehicles. One override names the vehicle
 * inspection-detail component, and two name the applets it can open:
 * VEHServiceDetailPageSelectApplet and VEHCreateServiceTypeDetailApplet. SetDefaultValues
 * registers the inspection-detail component under ServiceInspDetail.
 * VEHCreateServiceTypeDetailApplet names this class in turn, so the two applets refer to each
 * other by string.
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
    public class VEHServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        #region MonikerOverrides
        protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionDetail"; } }
        #endregion MonikerOverrides
        #region AppletOverrides
        /// <summary>
        /// Both applet names below are plain strings matching classes in this namespace, and
        /// VEHServiceObsDetailPopApplet returns the same pair.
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
        protected override Result SetDefaultValues()
        {
            // The base defaults run first and their result is returned. The added entry is the
            // same type that m_MON_SERVINSPDETAIL names.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionDetail", "ServiceInspDetail");
		    return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceDetailPopApplet class

}//end of namespace Welririx.AssetManagement.FleetMgmt
