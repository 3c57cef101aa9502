/*
 * Points the inherited component-type search applet at vehicle data by overriding five string
 * properties. The base class holds the search logic, and because the members are virtual it reads
 * these values wherever it uses them. VEHCreateServiceInspApplet and VEHCreateServiceInspObsApplet
 * name this class through m_APP_COMPTYPESEARCH.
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
    public class VEHCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
        /// <summary>
        /// Member variables
        /// </summary>
        #region MemberVariables
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.FleetMgmt.VEHComponentType"; } }
        protected override string m_BIND { get { return "VEHComponentType"; } }
        protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.FleetMgmt.VEHLinkComponent"; } }
        protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.FleetMgmt.VEHServiceInspectionTypeComp"; } }
        /// <summary>
        /// This is a dotted path rather than a full type name, unlike the monikers above.
        /// </summary>
        protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
        #endregion /*MemberVariables*/
    
    }//end of VEHCompTypeSearchApplet class
}//end of namespace Welririx.AssetManagement.FleetMgmt
