/*
 * Vehicle severity search. The moniker and binding overrides point the inherited search at
 * observation severities. PerformSearch always filters by inspection type, and adds an
 * observation-code filter only when a code is given. VEHCreateServiceInspApplet and
 * VEHCreateServiceInspObsApplet name this class as their severity search.
 */
using System;

using Welririx.AssetManagement.FleetMgmt.Resources;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Localization;
using Welririx.Core.Localization.Resources;
using Welririx.Extensibility.Applets;
using Welririx.Extensibility.Actions;


namespace Welririx.AssetManagement.FleetMgmt
{
    public class VEHServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObSeverity"; } }
        protected override string m_BIND { get { return "VEHServiceInspectionTypeObSeverity"; } }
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
            // The type filter reaches the inspection type through the severity's
            // ObservationDefinitionKey, one step further than the path in the observation search.
            ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt",
                "VEHServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // A null, empty or all-blank code adds no filter. A code such as " A1 " passes the
            // test but is compared untrimmed, because only the test trims.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                ops.Add(new IDOperativeByCommonID("AssetManagement.FleetMgmt",
                    "VEHServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            result += PerformSearchAddingWhereOps(ops);
            return result;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceObsSeveritySearchApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
