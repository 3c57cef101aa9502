using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Creates a service inspection of an asset: the user chooses one of the inspection types of
    /// the access group, the asset, and enters the fields and observations; saving stores the
    /// inspection (with an index history row per index of its type when it is new) and opens it
    /// for update.
    /// </summary>
    public abstract class AssetCreateServiceInspApplet : AssetServiceInspObsBaseApplet
    {
        protected abstract string m_PAGE_CREATESERVINSP { get; }
        protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
        protected abstract string m_ASSETNAME { get; }
        protected abstract string m_ASSETTYPE { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }
        protected abstract string m_APP_INFOVIEWER { get; }
        protected abstract string m_APP_INFOBUTTON { get; }

        public override Result InitView()
        {
            return OpenWindow(m_PAGE_CREATESERVINSP, Width, Height);
        }

        /// <summary>Opens the page for the asset with this key.</summary>
        public override Result InitView(object assetKey)
        {
            Inspection.Asset.AssetKey = Converter.CastToInt(assetKey);
            return InitView();
        }

        /// <summary>Offers the inspection types of the access group and fills the length units.</summary>
        protected override Result InitialLoad(string id)
        {
            if (id != m_PAGE_CREATESERVINSPNAME)
            {
                return Result.Success;
            }
            Result result = this.FillGrid("gdInspTypes", AppletExtensions.LoadWhere(NewComponent(m_MON_SERVINSPTYPE).GetType(), "AccessGroupPath", m_InspTypeAccessGroupPath));
            result += UnitOfMeasure.Fill(FindControl("ddbLengthUOM") as DropDownBox, "LENGTH");
            result += UnitOfMeasure.Fill(FindControl("ddbWidthUOM") as DropDownBox, "LENGTH");
            return result + this.FillGrid("gdObservations", (ComponentCollection)CompList.GetByID("ServiceInspObservations"));
        }

        /// <summary>Chooses the inspection type with this key and shows the checks it requires.</summary>
        public Result SelectInspectionType(params object[] keys)
        {
            Inspection.InspectionType.InspectionType = Converter.CastToInt(keys[0]);
            return this.LoadByKey("ServiceInspType", keys[0]) + this.FillGrid("gdRequiredChecks", this.LoadChildren(m_MON_SERVINSPTYPEDETAIL + "Collection", Inspection.InspectionType.InspectionType));
        }

        /// <summary>Shows the instructions of the chosen inspection type.</summary>
        public Result OpenInstructions()
        {
            return OpenApplet(m_APP_INFOBUTTON, Inspection.InspectionType.InspectionType);
        }

        /// <summary>Adds the observation entered to those saved with the inspection, if the type defines its code and severity.</summary>
        public Result AddObservation()
        {
            Result result = ObservationIsDefined();
            if (result.HasFailed)
            {
                return result;
            }
            ComponentCollection observations = (ComponentCollection)CompList.GetByID("ServiceInspObservations");
            observations.Add(Observation);
            CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");
            return result + this.FillGrid("gdObservations", observations);
        }

        /// <summary>Stores the inspection, its index history (once, when it is inserted) and observations, and opens it for update.</summary>
        public override Result DefaultUpdateRule()
        {
            ServiceInspection inspection = Inspection;
            if (this.LoadByKey("ServiceInspType", inspection.InspectionType.InspectionType).IsNoDataFound)
            {
                return Result.Failure(1, "Choose an inspection type.");
            }
            ComponentCollection assets = AppletExtensions.LoadWhere(typeof(Asset), "AssetKey", inspection.Asset.AssetKey);
            if (assets.Count == 0 || assets[0].GetType().Name.ToLowerInvariant() != m_ASSETTYPE)
            {
                return Result.Failure(1, "Choose a " + m_ASSETNAME + " to inspect.");
            }
            IAsset asset = (IAsset)assets[0];
            inspection.Asset.AssetType = asset.AssetType.AssetType;
            inspection.Asset.ID = asset.ID;
            bool inserting = inspection.InspectionNumber == 0;
            Result result = inspection.Save();
            if (inserting)
            {
                foreach (ServiceInspectionTypeIndex index in this.LoadChildren(m_MON_SERVINSPTYPEINDX + "Collection", inspection.InspectionType.InspectionType))
                {
                    result += ((IndexHistory)NewComponent(m_MON_INDXHIST)).Record(index, inspection.InspectionNumber);
                }
            }
            foreach (ServiceInspectionObservation observation in (ComponentCollection)CompList.GetByID("ServiceInspObservations"))
            {
                observation.InspectionNumber = inspection.InspectionNumber;
                result += observation.Save();
            }
            return result.HasFailed ? result : OpenApplet(m_APP_INFOVIEWER, inspection.InspectionNumber);
        }
    }
}
