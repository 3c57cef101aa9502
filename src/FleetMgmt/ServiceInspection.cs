using Welririx.Core.Business;

namespace Welririx.AssetManagement.FleetMgmt
{
    public interface IServiceInspection : IComponent
    {
        int InspectionNumber { get; set; }
    }

    public interface IVEHServiceInspection : IServiceInspection
    {
    }

    public interface IFEQServiceInspection : IServiceInspection
    {
    }
}
