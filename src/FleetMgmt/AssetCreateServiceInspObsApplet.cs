using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Adds an observation to a service inspection: its observation, severity and component type
    /// are picked through the three searches; saving stores it if the inspection's type defines it,
    /// and goes back to the applet that opened this one.
    /// </summary>
    public abstract class AssetCreateServiceInspObsApplet : AssetServiceInspObsBaseApplet
    {
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MON_SERVINSP, "ServiceInsp");
            return result;
        }

        /// <summary>Opens on the inspection with this number.</summary>
        public override Result InitView(object inspectionNumber)
        {
            Result result = this.LoadByKey("ServiceInsp", inspectionNumber);
            Observation.InspectionNumber = Inspection.InspectionNumber;
            return result + OpenWindow(PagePath + "/CreateServiceInspObs.ascx", Width, Height);
        }

        public override Result DefaultUpdateRule()
        {
            Result result = ObservationIsDefined();
            result += result.HasFailed ? Result.Success : Observation.Save();
            return result.HasFailed ? result : CloseModalView(false);
        }
    }
}
