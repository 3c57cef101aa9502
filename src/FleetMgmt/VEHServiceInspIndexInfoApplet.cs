/*
 * Configures the inherited index info applet for vehicles. m_AssetType supplies the vehicle member
 * of the asset-type enum cast to int, and m_MON_SERVINSPNDX names the vehicle inspection-type
 * index component. SetDefaultValues adds the index collection under InspIndexes.
 * VEHInspectionTypeApplet names this class in m_APP_SERVINSPTYPENDXINFO.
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
    public class VEHServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override int m_AssetType { get { return ((int)AssetManagementAssetACLAssetType.AssetManagementAssetACLAssetTypeVehicle); } }
        /// <summary>
        /// This names a single index type; the collection type registered below is the same name
        /// with Collection appended.
        /// </summary>
        protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeIndex"; } }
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
            // The base defaults run first and their result is returned unchanged.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeIndexCollection", "InspIndexes");
			return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHServiceInspIndexInfoApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
