/*
 * Configures the inherited observation info applet for vehicles. It names the vehicle observation
 * type and names VEHServiceObsDetailPopApplet as its pop-up, then registers two components in
 * CompList. Unlike the other applets in this namespace, the short names come from
 * m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION, members not declared in this class, rather than from
 * string literals.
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
    public class VEHServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation"; } }
        /// <summary>
        /// This points at VEHServiceObsDetailPopApplet, not at the VEHServiceDetailPopApplet that
        /// the create-detail applet uses.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceObsDetailPopApplet"; } }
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
            // The base defaults run first. The collection is registered before the single
            // observation, and the base result is returned.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceInspTypeObsInfoApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
