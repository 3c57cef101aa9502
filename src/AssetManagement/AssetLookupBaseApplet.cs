using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
    /// <summary>Base of the asset lookups: searches by example of the asset component bound to the view.</summary>
    public abstract class AssetLookupBaseApplet : VisualApplet
    {
        private string m_Asset;

        protected abstract string AssetMoniker { get; }

        protected override string SearchID { get { return m_Asset; } }

        protected Result SetDefaultValues(string asset)
        {
            Result result = base.SetDefaultValues();
            m_Asset = asset;
            CompList.Add(NewComponent(AssetMoniker, CurrentUser), asset);
            return result;
        }

        public Result InitView(string view)
        {
            return OpenWindow(view, Width, Height);
        }
    }
}
