/*
 * Vehicle observation search. The moniker and binding overrides point the inherited search at
 * inspection-type observations, and PerformSearch limits the results to one inspection type.
 * VEHCreateServiceInspApplet and VEHCreateServiceInspObsApplet name this class as their
 * observation search.
 */
using Welririx.AssetManagement.FleetMgmt.Resources;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Localization;
using Welririx.Core.Localization.Resources;
using Welririx.Extensibility.Applets;
using Welririx.Extensibility.Actions;


namespace Welririx.AssetManagement.FleetMgmt
{
    public class VEHServiceObsSearchApplet : AssetObsSearchApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation"; } }
        protected override string m_BIND { get { return "VEHServiceInspectionTypeObservation"; } }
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
        public override Result PerformSearch()
        {
            Result result = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();
            // The single filter follows the observation's InspectionType path to its key and
            // compares it with m_ParentKey, which is inherited since it is not declared here.
            ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt",
                "VEHServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
            // The search result is combined into the initial Success with +=, so its outcome is
            // what the caller sees.
            result += PerformSearchAddingWhereOps(ops);
            return result;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceObsSearchApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
