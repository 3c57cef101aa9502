/*
 * Configures the inherited create-observation applet for vehicles. Three overrides name the search
 * applets it can open, four name the vehicle component types it uses, and SetDefaultValues adds
 * the single observation component to CompList. The search applet names are the same as in
 * VEHCreateServiceInspApplet, and VEHUpdateServiceInspApplet names this class as its
 * create-observation applet.
 */
using Welririx.AssetManagement.FleetMgmt.Resources;

using Welririx.Core;
using Welririx.Core.Localization;
using Welririx.Core.Localization.Resources;
using Welririx.Extensibility.Applets;
using Welririx.Extensibility.Actions;


namespace Welririx.AssetManagement.FleetMgmt
{
    public class VEHCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceObsSearchApplet"; } }
        /// <summary>
        /// This is the full type name of VEHCompTypeSearchApplet in this namespace, held as a plain
        /// string the compiler does not check.
        /// </summary>
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.FleetMgmt.VEHCompTypeSearchApplet"; } }
        
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspection"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.FleetMgmt.VEHInspectionSampleUnit"; } }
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
            // The base defaults come first, so the base result is what this method returns. Only
            // one component is added here: the single observation, under ServiceInspObservation.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionObservation", "ServiceInspObservation");

			return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHCreateServiceInspObsApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
