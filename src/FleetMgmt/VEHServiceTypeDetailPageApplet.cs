/*
 * Configures the inherited inspection-type detail page applet for vehicles. It names
 * VEHCreateServiceTypeDetailApplet as the applet for creating details and registers the vehicle
 * type-detail collection under DetailLinks. VEHInspectionTypeApplet names this class in
 * m_APP_SERVINSPTYPEDETAIL.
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
    public class VEHServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
		protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHCreateServiceTypeDetailApplet"; } }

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
            // The base defaults run first and their result is the one returned. The DetailLinks
            // entry holds the collection type, not a single detail.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeDetailCollection", "DetailLinks");
            return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceTypeDetailPageApplet class

}//end of namespace Welririx.AssetManagement.FleetMgmt
