/*
 * Configures the inherited inspection-component info applet for vehicles. m_MON_SERVTYPES names
 * the vehicle inspection-type component, and SetDefaultValues adds that same type to CompList
 * under InspType after the base defaults. VEHInspectionTypeApplet names this class in
 * m_APP_SERVINSPTYPECOMPINFO.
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
    public class VEHServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType"; } }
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
            // The base result is what gets returned, and the Add does not change it, so a failing
            // base setup still reaches the caller.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType", "InspType");
		    return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceInspCompInfoApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
