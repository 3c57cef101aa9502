using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Edits the inspection type it opens on; DefaultUpdateRule saves it.</summary>
    public abstract class AssetServInspTypeDetailApplet : AssetSetupApplet
    {
        protected override string SetupView { get { return "ServInspTypeDetail.ascx"; } }

        public override Result InitView(object inspectionType)
        {
            return this.LoadByKey("InspType", inspectionType) + base.InitView(inspectionType);
        }
    }
}
