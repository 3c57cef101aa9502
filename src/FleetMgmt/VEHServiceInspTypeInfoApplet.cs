/*
 * Configures the inherited inspection-type info applet for vehicles. It supplies an access-group
 * key and path and the vehicle inspection-type moniker. It also adds two CompList entries, one for
 * a single type and one for a collection of types. VEHInspectionTypeApplet names this class in
 * m_APP_SERVINSPINFO.
 */
using System;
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
    /// The Service Inspection Type Applet.
    /// </summary>
    public class VEHServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        // Access group definitions
        protected override int m_InspTypeParentAccessGroupKey { get { return 3792; } }
        /// <summary>
        /// The key above is a fixed number returned as is. This path ends in a slash and is also
        /// returned by the vehicle create and update inspection applets.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Fleet/Vehicle/Inspections/"; } }
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType"; } }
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
            // The base result is returned, with InspType and InspTypes registered after the base
            // defaults.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeCollection", "InspTypes");
            return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceInspTypeInfoApplet class

}//end of namespace Welririx.AssetManagement.FleetMgmt
