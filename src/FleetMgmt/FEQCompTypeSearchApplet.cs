/*
 * Binds the inherited component-type search to FEQ types by overriding the monikers, the binding
 * name and the component-type field; the search logic itself stays in AssetCompTypeSearchApplet.
 */
namespace Welririx.AssetManagement.FleetMgmt {
	using Welririx.Core;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Data;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.ViewControls;
	
	using SYSALIX.Core.Log;
	using SYSALIX.Core.Log.CoreAdapterSubSystem;


	/// <summary>
	/// Summary description for FEQCompTypeSearchApplet.
	/// </summary>
	public class FEQCompTypeSearchApplet : AssetCompTypeSearchApplet {
		protected override string m_MONIKER           { get {return "Welririx.AssetManagement.FleetMgmt.FEQComponentType";                 } }
		protected override string m_BIND              { get {return "FEQComponentType";                                  } }
		protected override string m_MON_ASSETLINK     { get {return "Welririx.AssetManagement.FleetMgmt.FEQLinkComponent";                } }
		protected override string m_MON_INSPTYPECOMP  { get {return "Welririx.AssetManagement.FleetMgmt.FEQServiceInspectionTypeComp";    } }
		/// <summary>
		/// Unlike the other overrides this is a dotted property path, ComponentType.Code, not a
		/// moniker.
		/// </summary>
		protected override string m_COMPTYPE          { get {return "ComponentType.Code";                                } }
		
	}
}
