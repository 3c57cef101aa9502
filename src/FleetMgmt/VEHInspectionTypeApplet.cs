/*
 * Configures the inherited inspection-type applet for vehicles. m_AssetType casts the vehicle
 * member of the asset-type enum to int. Four overrides name vehicle component types, and eight
 * name the vehicle applets used for the info and detail views. SetDefaultValues registers four
 * components in CompList. The applet names point at classes in this namespace, such as
 * VEHServiceInspTypeInfoApplet and VEHServiceInspCompInfoApplet.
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
    public class VEHInspectionTypeApplet : AssetInspectionTypeApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        protected override int m_AssetType { get { return ((int)AssetManagementAssetACLAssetType.AssetManagementAssetACLAssetTypeVehicle); } }

        /// <summary>
        /// These observation and severity type names are the same ones returned by
        /// VEHCreateServiceInspApplet and VEHCreateServiceInspObsApplet.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType"; } }
        /// <summary>
        /// The property name ends in NDX here, while VEHCreateServiceInspApplet and
        /// VEHUpdateServiceInspApplet use INDX for the same index type.
        /// </summary>
        protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeIndex"; } }

        // Inspection Type applets
        protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspTypeInfoApplet"; } }
        /// <summary>
        /// This name points at VEHServInspTypeDetailApplet, which changes nothing but one CompList
        /// entry.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.FleetMgmt.VEHServInspTypeDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspIndexInfoApplet"; } }
        /// <summary>
        /// This is VEHServiceTypeDetailPageApplet, which in turn names
        /// VEHCreateServiceTypeDetailApplet for creating details.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceTypeDetailPageApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspTypeObsInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspTypeObsDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspTypeObsSevInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspCompInfoApplet"; } }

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
            // The base defaults run first and their result is returned. The four Adds register the
            // observation, severity, type and type-component components. Some of their short names
            // differ from those other applets use for the same types; for example, the observation
            // is ServInspTypeObs here.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeComp", "ServInspTypeComp");

            return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHInspectionTypeApplet class

}//end of namespace Welririx.AssetManagement.FleetMgmt
