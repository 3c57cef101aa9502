/*
 * Server-side code for a page with fields for asset ID and dates, an information group, an
 * inventory group, and a usage reading group with a zero-reading check box. Its only behaviour is
 * in OnInit, which attaches Page_Load to the Load event and then runs the base initialization.
 * Page_Load has an empty body, so loading the page runs no logic of this class.
 */
namespace Welririx.AssetManagement.Fleet
{
    using System;
    
    public class RemoveFleetEquipment : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// In ASP.NET, these protected fields are filled by controls in the markup whose IDs have
        /// the same names, so renaming a field without its markup ID leaves it null.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
        
        protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
        
        protected Welririx.UI.Web.Controls.EditBox ebAssetID;
        
        protected Welririx.UI.Web.Controls.EditBox ebRemoveDate;
        
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
        
        protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
        
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
        
        protected Welririx.UI.Web.Controls.EditBox ebReading;
        
        protected Welririx.UI.Web.Controls.EditBox ebPosition;
        
        protected Welririx.UI.Web.Controls.EditBox ebAddress;
        
        protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
        
        protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
        
        protected Welririx.UI.Web.Controls.EditBox ebRemovalDate;
        
        protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
        
        protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
        
        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        
        protected override void OnInit(System.EventArgs e)
        {
            // The Load handler is attached before base.OnInit, so it is registered before the
            // page's Load event can fire.
            this.InitializeComponent();
            base.OnInit(e);
        }
        
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
