/*
 * Specialises the inherited inspection-type detail applet for vehicles only through
 * SetDefaultValues, which adds the vehicle inspection-type component under InspType after the base
 * defaults. VEHInspectionTypeApplet names this class in m_APP_SERVINSPTYPEINFO.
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
    public class VEHServInspTypeDetailApplet : AssetServInspTypeDetailApplet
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
            // The base runs first and its result is returned. InspType is the same short name that
            // VEHServiceInspCompInfoApplet and VEHServiceInspTypeInfoApplet use for this type.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType", "InspType");
			return ret;
        }
        #endregion /*SupportMethods*/
    
    }//end of VEHServInspTypeDetailApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
