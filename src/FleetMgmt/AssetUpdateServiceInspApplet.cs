using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Updates a service inspection: its view shows the Information tab with the observations and
    /// the type's required checks; the other tabs come through the SwapRule methods.
    /// </summary>
    public abstract class AssetUpdateServiceInspApplet : VisualApplet
    {
        protected abstract string PageUrl { get; }
        protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_CREATEOBS { get; }
        protected abstract string m_APP_INFOBUTTON { get; }

        private ServiceInspection Inspection { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }

        /// <summary>Loads the inspection with this number and its type, and opens the view.</summary>
        public override Result InitView(object inspectionNumber)
        {
            Result result = this.LoadByKey("ServiceInsp", inspectionNumber);
            result += this.LoadByKey("ServiceInspType", Inspection.InspectionType.InspectionType);
            return result.HasFailed ? result : OpenWindow(PageUrl, Width, Height);
        }

        /// <summary>Loads the Information tab with the observations of the inspection and the checks its type requires.</summary>
        protected override Result InitialLoad(string id)
        {
            if (id != m_PAGE_UPDATESERVINSPNAME)
            {
                return Result.Success;
            }
            Result result = FillTab(null, "tpInformation", PageUrl.Replace(".ascx", "_Info.ascx"));
            result += this.FillGrid("gdObservations", this.LoadChildren(Inspection.GetType().FullName + "ObservationCollection", Inspection.InspectionNumber));
            return result + this.FillGrid("gdRequiredChecks", this.LoadChildren(m_MON_SERVINSPTYPEDETAIL + "Collection", Inspection.InspectionType.InspectionType));
        }

        public Result CreateObservation()
        {
            return OpenApplet(m_APP_CREATEOBS, Inspection.InspectionNumber);
        }

        public Result OpenInstructions()
        {
            return OpenApplet(m_APP_INFOBUTTON, Inspection.InspectionType.InspectionType);
        }

        /// <summary>Shows the index history rows recorded with the inspection.</summary>
        protected Result RefreshResourceUsageGrid()
        {
            return this.FillGrid("gdResourceUsage", ((ChildCollection)CompList.GetByID("IndexHistories")).LoadOf(Inspection.InspectionNumber));
        }
    }
}
