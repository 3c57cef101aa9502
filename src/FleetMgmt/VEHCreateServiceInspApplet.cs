/*
 * Configures the inherited create-service-inspection applet for vehicles. Overridden properties
 * give the page path, the asset names, the access-group path, and the full type names of the
 * vehicle components and helper applets. SetDefaultValues registers five vehicle components under
 * short names. The applet names returned here tie it to other classes in this namespace, such as
 * VEHUpdateServiceInspApplet as the info viewer and VEHCompTypeSearchApplet for component types.
 * The class keeps no state of its own: every value is a constant, or is built from base.PagePath
 * each time it is read.
 */
using Welririx.AssetManagement.FleetMgmt.Resources;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Refinements;
using Welririx.Core.Localization;
using Welririx.Core.Localization.Resources;
using Welririx.Extensibility.Applets;
using Welririx.Extensibility.Actions;

namespace Welririx.AssetManagement.FleetMgmt
{
    public class VEHCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_PAGE_CREATESERVINSP { get { return base.PagePath + "/Vehicle/VEHCreateServiceInspection.aspx"; } }
        /// <summary>
        /// This is the same file name that ends m_PAGE_CREATESERVINSP, but without base.PagePath or
        /// the Vehicle folder in front of it.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSPNAME { get { return "VEHCreateServiceInspection.aspx"; } }
        /// <summary>
        /// The asset name appears in two spellings, capitalised here and lower case in m_ASSETTYPE
        /// just below.
        /// </summary>
        protected override string m_ASSETNAME { get { return "Vehicle"; } }
        protected override string m_ASSETTYPE { get { return "vehicle"; } }
        /// <summary>
        /// The path ends with a slash, and the same string is returned by
        /// VEHUpdateServiceInspApplet and VEHServiceInspTypeInfoApplet.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Fleet/Vehicle/Inspections/"; } }

        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeDetail"; } }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspection"; } }
        
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.FleetMgmt.VEHIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionObservation"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.FleetMgmt.VEHInspectionSampleUnit"; } }



        /// <summary>
        /// Each string below is the full name of a vehicle applet class in this namespace. The
        /// compiler does not check these strings, so renaming one of those classes leaves the
        /// matching string stale.
        /// </summary>
        protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.FleetMgmt.VEHUpdateServiceInspApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.FleetMgmt.VEHOpenInstructionApplet"; } }
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.FleetMgmt.VEHCompTypeSearchApplet"; } }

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
            // The base defaults run first and their result is the one returned. Any result from
            // the CompList.Add calls below is not kept.
            Result ret = base.SetDefaultValues();
            // Registers five vehicle components by full type name under the short names
            // ServiceInsp, IndexHistories, ServiceInspType, ServiceInspObservations and
            // ServiceInspObservation. Two of these are collection types.
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionObservation", "ServiceInspObservation");
			       
            return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHCreateServiceInspApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
