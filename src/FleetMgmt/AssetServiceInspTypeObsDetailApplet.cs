using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Edits the observation definition it opens on; DefaultUpdateRule saves it.</summary>
    public abstract class AssetServiceInspTypeObsDetailApplet : AssetSetupApplet
    {
        protected override string SetupView { get { return "ServiceInspTypeObsDetail.ascx"; } }

        public override Result InitView(object observationKey)
        {
            return this.LoadByKey("InspTypeObs", observationKey) + base.InitView(observationKey);
        }
    }
}
