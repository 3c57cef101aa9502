using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Searches the observation definitions of the inspection type m_ParentKey.</summary>
    public abstract class AssetObsSearchApplet : AssetSearchApplet
    {
        protected int m_ParentKey;

        public override Result InitView(object inspectionType)
        {
            m_ParentKey = Converter.CastToInt(inspectionType);
            return InitView();
        }
    }
}
