/*
 * Points the inherited page-select applet at the vehicle inspection-detail component through two
 * overrides, the full type name and the binding name, and adds nothing else.
 * VEHServiceDetailPopApplet and VEHServiceObsDetailPopApplet both name this class as their
 * page-select applet.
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
    public class VEHServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        #region MonikerOverrides
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionDetail"; } }
        #endregion MonikerOverrides
        #region BindingOverrides
        /// <summary>
        /// The binding name is the last segment of the m_MONIKER type name, the same pattern the
        /// search applets in this namespace follow.
        /// </summary>
        protected override string m_BIND { get { return "VEHServiceInspectionDetail"; } }
        #endregion BindingOverrides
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

    }//end of VEHServiceDetailPageSelectApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
