/*
 * Specialises the inherited observation-detail applet for vehicles only by adding the vehicle
 * inspection-type observation component to CompList under InspTypeObs, after the base defaults.
 * VEHInspectionTypeApplet names this class in m_APP_SERVINSPTYPEOBSDETAIL.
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
    public class VEHServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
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
            // The base result is returned unchanged. The short name InspTypeObs differs from
            // ServInspTypeObs, which VEHInspectionTypeApplet registers for the same type.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation", "InspTypeObs");
            return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceInspTypeObsDetailApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
