/*
 * Points the inherited inspection lookup at the FEQ lookup control and asset type 110, and deletes
 * an inspection by loading it by key and then deleting it.
 */
using System.Resources;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.BusinessObjects;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.ViewControls;

using SYSALIX.Core.Log;

namespace Welririx.AssetManagement.FleetMgmt {
	public class FEQLookupServiceInspApplet : LookupServiceInspApplet {
		#region Build specific constants
		protected override string PageUrl { get { return base.PagePath + "/Equipment/FEQLookupServiceInsp.ascx"; } }
		protected override int m_AssetType { get { return 110; } }
		#endregion

		protected override Result DeleteInspection(int InspKey) {
		Result theResult = Result.Success;
			IFEQServiceInspection theInspToDelete = (IFEQServiceInspection)NewComponent("Welririx.AssetManagement.FleetMgmt.FEQServiceInspection", CurrentUser);
			theInspToDelete.InspectionNumber = InspKey;
			theResult = theInspToDelete.LoadByKey();
			// A failed load or a no-data result skips Delete, and that load result is returned to
			// the caller.
			if( theResult.IsSuccess && !theResult.IsNoDataFound ) {
				theResult = theInspToDelete.Delete();
	}
			return theResult;
		}
}
}
