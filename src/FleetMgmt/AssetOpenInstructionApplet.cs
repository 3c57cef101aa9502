using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Shows the instructions stored on an inspection type.</summary>
    public abstract class AssetOpenInstructionApplet : VisualApplet
    {
        protected abstract string m_MON_SERVINSP { get; }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MON_SERVINSP, "InspType");
            return result;
        }

        /// <summary>Loads the inspection type with this key and opens its instructions.</summary>
        public override Result InitView(object inspectionType)
        {
            return this.LoadByKey("InspType", inspectionType) + OpenWindow(PagePath + "/InspectionInstructions.ascx", Width, Height);
        }
    }
}
