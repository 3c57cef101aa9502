/*
 * Configures the inherited create-detail applet for vehicles. One override names the vehicle
 * inspection-type-detail component, another names VEHServiceDetailPopApplet as the pop-up applet,
 * and SetDefaultValues registers the inspection-detail component. VEHServiceDetailPopApplet,
 * VEHServiceObsDetailPopApplet and VEHServiceTypeDetailPageApplet each name this class in turn.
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
    public class VEHCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
  		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeDetail"; } }
        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceDetailPopApplet"; } }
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
            // The base defaults run first and their result is returned unchanged. The one entry
            // added maps the vehicle inspection-detail type to ServiceInspDetail; this is a
            // different type from the type-detail named in m_MON_SERVINSPTYPEDETAIL.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionDetail", "ServiceInspDetail");
			return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHCreateServiceTypeDetailApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
