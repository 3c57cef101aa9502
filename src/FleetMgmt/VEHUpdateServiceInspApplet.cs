/*
 * Configures the inherited update-inspection applet for vehicles and adds six tab handlers.
 * Overrides give the vehicle update control path, the inspection monikers, and the applets for
 * creating observations and opening instructions, and SetDefaultValues registers three components.
 * Each SwapRule_ method loads one vehicle control file into a tab through base.FillTab, passing
 * the current source ID and the tab ID taken from its first argument. The usage tab also refreshes
 * its grid once loaded. VEHCreateServiceInspApplet names this class as its info viewer.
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
    public class VEHUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string PageUrl { get { return base.PagePath + "/Vehicle/VEHUpdateServiceInsp.ascx"; } }
        /// <summary>
        /// This is the file name only, matching the end of PageUrl above.
        /// </summary>
        protected override string m_PAGE_UPDATESERVINSPNAME { get { return "VEHUpdateServiceInsp.ascx"; } }
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Fleet/Vehicle/Inspections/"; } }
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.FleetMgmt.VEHIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeDetail"; } }
        /// <summary>
        /// VEHCreateServiceInspObsApplet names the same search applets as the create-inspection
        /// applet.
        /// </summary>
        protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.FleetMgmt.VEHCreateServiceInspObsApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.FleetMgmt.VEHOpenInstructionApplet"; } }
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
            // The base defaults run first and their result is returned. These three entries use
            // the same type names and short names as the first three in
            // VEHCreateServiceInspApplet, without its two observation entries.
            Result ret = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionType", "ServiceInspType");
			
			return ret;
        }

        /// <summary>
        /// keys must hold at least one element, and the first must be a string or null. An empty
        /// array throws IndexOutOfRangeException, and any other type throws InvalidCastException.
        /// The other SwapRule_ methods share this rule.
        /// </summary>
        public Result SwapRule_Information(params Object[] keys)
        {
            Result ret = Result.Success;
            // The Success set above is replaced by the FillTab result. Only the control file name
            // changes from one tab handler to the next.
            ret = base.FillTab(base.VContext.SourceID, (String)keys[0], base.PagePath + "/Vehicle/VEHUpdateServiceInsp_Info.ascx");
            return ret;
        }
        public Result SwapRule_Safety(params Object[] keys)
        {
            Result ret = Result.Success;
            ret = base.FillTab(base.VContext.SourceID, (String)keys[0], base.PagePath + "/Vehicle/VEHUpdateServiceInsp_Safety.ascx");
            return ret;
        }
        public Result SwapRule_Attachments(params Object[] keys)
        {
            Result ret = Result.Success;
            ret = base.FillTab(base.VContext.SourceID, (String)keys[0], base.PagePath + "/Vehicle/VEHUpdateServiceInsp_Attach.ascx");
            return ret;
        }
        public Result SwapRule_Comments(params Object[] keys)
        {
            Result ret = Result.Success;
            ret = base.FillTab(base.VContext.SourceID, (String)keys[0], base.PagePath + "/Vehicle/VEHUpdateServiceInsp_Comments.ascx");
            return ret;
        }
        public Result SwapRule_Usage(params Object[] keys)
        {
            Result ret = Result.Success;
            ret = base.FillTab(base.VContext.SourceID, (String)keys[0], base.PagePath + "/Vehicle/VEHUpdateServiceInsp_Usage.ascx");
            // The grid refresh runs only after the tab control has loaded, and its result is added
            // to the FillTab result with +=.
            if (ret.IsSuccess)
            {
                ret += base.RefreshResourceUsageGrid();
            }
            return ret;
        }
        public Result SwapRule_Schedules(params Object[] keys)
        {
            Result ret = Result.Success;
            ret = base.FillTab(base.VContext.SourceID, (String)keys[0], base.PagePath + "/Vehicle/VEHUpdateServiceInsp_Schedules.ascx");
            return ret;
        }
        #endregion /*SupportMethods*/

    }//end of VEHUpdateServiceInspApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
