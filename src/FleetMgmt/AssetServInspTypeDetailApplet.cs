using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Edits the inspection type it opens on; DefaultUpdateRule saves it.</summary>
    public abstract class AssetServInspTypeDetailApplet : AssetSetupApplet
    {
        protected override string SetupView { get { return "ServInspTypeDetail.ascx"; } }

        public override Result InitView(object inspectionType)
        {
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
            type.InspectionType = Converter.CastToInt(inspectionType);
            return type.LoadByKey() + base.InitView(inspectionType);
        }
    }
}
