/*
 * Configures the inherited inspection lookup for vehicles. PageUrl points at the vehicle lookup
 * control, m_AssetType gives the vehicle enum value as an int, and DeleteInspection removes one
 * vehicle inspection by key. The delete loads the record first and deletes only when the load
 * succeeds with data. Otherwise the load's own result comes back and no delete is attempted.
 */
using Welririx.AssetManagement.FleetMgmt.Resources;

using Welririx.Core;
using Welririx.Core.Localization;
using Welririx.Core.Localization.Resources;
using Welririx.Extensibility.Applets;
using Welririx.Extensibility.Actions;


namespace Welririx.AssetManagement.FleetMgmt
{
    public class VEHLookupServiceInspApplet : LookupServiceInspApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string PageUrl { get { return base.PagePath + "/Vehicle/VEHLookupServiceInsp.ascx"; } }
        protected override int m_AssetType { get { return ((int)AssetManagementAssetACLAssetType.AssetManagementAssetACLAssetTypeVehicle); } }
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
        protected override Result DeleteInspection(int InspKey)
        {
            Result result = Result.Success;

            // The cast assumes the created component implements IVEHServiceInspection; any other
            // type throws InvalidCastException.
            IVEHServiceInspection inspectionToDelete = (IVEHServiceInspection)NewComponent
                ("Welririx.AssetManagement.FleetMgmt.VEHServiceInspection", CurrentUser);
            inspectionToDelete.InspectionNumber = InspKey;
            // The initial Success is overwritten here. When the load fails or reports
            // IsNoDataFound, the branch is skipped and the load result is returned unchanged, so
            // Delete is never called.
            result = inspectionToDelete.LoadByKey();
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = inspectionToDelete.Delete();
            }

            return result;
        }
        #endregion /*SupportMethods*/

    }//end of VEHLookupServiceInspApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
