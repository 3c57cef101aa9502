namespace Welririx.AssetManagement.FleetMgmt
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.ViewControls;

	using Welririx.Core;
	using Welririx.Core.Collections;
	using Welririx.Core.Data;
	using Welririx.Core.BusinessObjects;
	using SYSALIX.Core.Log;
	using SYSALIX.Core.Log.CoreAdapterSubSystem;

	/// <summary>
	/// Lookup form for fleet equipment service inspections.
	/// </summary>
	public class FEQLookupServiceInsp : System.Web.UI.UserControl
	{
		#region Control definitions
		/// <summary>
		/// Field names must match the control IDs in the markup, or these fields stay null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		#endregion


		/// <summary>
		/// The lookup form has no load logic; the search grid and range controls are driven by the
		/// lookup applet.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is attached before Load
		/// is raised.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion


	}
}
