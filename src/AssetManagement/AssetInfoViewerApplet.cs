using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Base of the asset InfoViewers: loads the asset shown, fills the unit-of-measure boxes and the
    /// safety messages, and tells a duplicate unit ID.
    /// </summary>
    public abstract class AssetInfoViewerApplet : VisualApplet
    {
        private string m_AssetID;

        /// <summary>The key of the asset shown; a new asset has it once it is saved.</summary>
        protected int m_AssetKey { get { return ((IAsset)CompList.GetByID(m_AssetID)).AssetKey; } }

        protected abstract string m_APP_CREATESERVINSP { get; }
        protected abstract string m_APP_CREATEASSET { get; }
        protected abstract string m_PAGE_INFOVIEWER { get; }

        /// <summary>Loads the asset kept in the component list under assetID by its key.</summary>
        protected Result InitInfoViewer(object objKey, string assetID)
        {
            m_AssetID = assetID;
            IAsset asset = (IAsset)CompList.GetByID(assetID);
            asset.AssetKey = Converter.CastToInt(objKey);
            return asset.LoadByKey();
        }

        /// <summary>The asset-level load of every page of the InfoViewer.</summary>
        protected Result InitialLoad(int assetKey, int assetType)
        {
            return Result.Success;
        }

        /// <summary>Fills a drop-down box with the units of measure of a group.</summary>
        protected Result LoadUOMDropDownBox(string id, string group)
        {
            return UnitOfMeasure.Fill(FindControl(id) as DropDownBox, group);
        }

        /// <summary>Fills grid gdSafetyMessages with the safety messages of the asset.</summary>
        protected Result LoadSafetyMessageCollection()
        {
            return this.FillGrid("gdSafetyMessages", AppletExtensions.LoadWhere(typeof(SafetyMessage), "AssetKey", m_AssetKey));
        }

        /// <summary>True when another asset of the same type has the same unit ID.</summary>
        protected bool IsDuplicateID(IAsset asset)
        {
            foreach (IAsset other in AppletExtensions.LoadWhere(asset.GetType(), "ID", asset.ID))
            {
                if (other.AssetKey != asset.AssetKey)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Opens the applet that creates an asset of this kind.</summary>
        public Result CreateAsset()
        {
            return OpenApplet(m_APP_CREATEASSET, null);
        }

        /// <summary>Opens the applet that creates a service inspection of this asset.</summary>
        public Result CreateServiceInspection()
        {
            return OpenApplet(m_APP_CREATESERVINSP, m_AssetKey);
        }

        /// <summary>Shows the asset with the given key.</summary>
        public virtual Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            return InitView(val);
        }

        public virtual Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            return InitView(val);
        }
    }
}
