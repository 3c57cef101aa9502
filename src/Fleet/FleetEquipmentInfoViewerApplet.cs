/*
 * Runs the fleet-equipment info viewer, a web applet that keeps a fleet-equipment component and an
 * asset-location component in the shared component list, fills tab pages on request and saves
 * through the base update rule. SetDefaultValues registers both components under fixed IDs, and
 * InitView, InitialLoad and every rule later look them up by those IDs, so it must run first. When
 * saving, PreUpdateRule compares the edited address with the stored asset record and may open one
 * of two location popups instead of saving straight away. The popup buttons close the modal view
 * with the name of one of this class's rules (DefaultUpdateRule, UseDefaultLocationInformation or
 * UseEnteredLocationInformation), and the last two copy location fields before calling
 * DefaultUpdateRule. The Rule_swp methods load a user control into a tab, and the subunits tab
 * also rebuilds a grid of the equipment whose SubunitOf key equals the current asset key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Welririx.AssetManagement.Fleet;
using Welririx.Property;
using Welririx.Lookup;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Services;
using Welririx.AssetManagement;
using System.Configuration.Provider;

namespace Welririx.AssetManagement.Fleet
{
    /// <summary>
    /// Fleet-specific info viewer built on AssetInfoViewerApplet; it fixes which components, pages
    /// and applets the base viewer works with, and adds the asset-location checks that run around a
    /// save.
    /// </summary>
    public class FleetEquipmentInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
    {
        #region Component Aliases

        /// <summary>
        /// ID of the fleet-equipment component in CompList. Every lookup in this class uses this
        /// constant, while the asset-location component is looked up by the literal
        /// "AssetLocation", so both must match the names used in SetDefaultValues.
        /// </summary>
        private const string m_FLEETEQUIPMENT = "FleetEquipment";
        /// <summary>
        /// Component type name given to NewComponent for the fleet-equipment record.
        /// </summary>
        private const string m_FLEETEQUIPMENTMoniker = "Welririx.AssetManagement.Fleet.FleetEquipment";
        /// <summary>
        /// Component type name for the asset-location record that is looked up by address and asset
        /// type.
        /// </summary>
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        /// <summary>
        /// Type name for a fresh Asset component. PreUpdateRule uses it to read the stored address
        /// independently of the edited equipment.
        /// </summary>
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        /// <summary>
        /// Type name for the Address component that OnAddressPopupClosed loads for the address the
        /// user selected.
        /// </summary>
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";
        /// <summary>
        /// Asset type passed to base.InitialLoad with the asset key, and forced onto the equipment
        /// before the position check in OnAddressPopupClosed.
        /// </summary>
        private const int m_AssetType = 110;
        #endregion
        #region Constants
        private const string m_ASSET = "FleetEquipment";
        #endregion

        #region Properties
        /// <summary>
        /// Class name of the applet the base viewer opens for creating a service inspection from
        /// this record.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.FleetMgmt.FEQCreateServiceInspApplet";
            }
        }
        /// <summary>
        /// Class name of the applet the base viewer opens for creating or editing fleet equipment.
        /// </summary>
        protected override string m_APP_CREATEASSET
        {
            get
            {
                return "Welririx.AssetManagement.Fleet.FleetEquipmentApplet";
            }
        }
        /// <summary>
        /// Page path of the viewer, built from base.PagePath. InitView builds the same path inline,
        /// so a change here must also be made there.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get
            {
                return base.PagePath + "/Equipment/FleetEquipmentInfoViewer.aspx";
            }
        }
        #endregion

        #region IVisualApplet Members

        /// <summary>
        /// Sets the default values on an Applet.
        /// </summary>
        /// <returns>A Welririx.Core.Result object.</returns>
        protected override Result SetDefaultValues()
        {
            // The base defaults run first, so its component list exists before the two fleet
            // components are added to it.
            Result result = Result.Success;
            try
            {
                result = base.SetDefaultValues();
                // Create component
                base.CompList.Add(base.NewComponent(m_FLEETEQUIPMENTMoniker, base.Context.CurrentUser), m_FLEETEQUIPMENT);
                base.CompList.Add(base.NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
            }
            catch (Exception ex)
            {
                // Exceptions are shown in an error box and not rethrown, so the caller receives
                // the base result even if adding a component threw.
                base.OpenErrorBox(ex);
            }
            return result;
        }

        /// <summary>
        /// Initialises the FleetEquipmentInfoViewer with the supplied key.
        /// </summary>
        /// <param name="objKey">The primary key to specify what to load.</param>
        /// <returns>Welririx.Core.Result.Success</returns>
        public override Result InitView(object objKey)
        {
            Result result = Result.Success;
            try
            {
                // The base initialiser prepares the viewer for this key and the fleet-equipment
                // component ID.
                result = InitInfoViewer(objKey, m_FLEETEQUIPMENT);

                // Load Assetlocation
                int keyValue = Converter.CastToInt(objKey);
                IFleetEquipment fleetEquipment = (IFleetEquipment)base.CompList.GetByID(m_FLEETEQUIPMENT);
                if (fleetEquipment != null)
                {
                    fleetEquipment.AssetKey = keyValue;
                    result = fleetEquipment.LoadByKey();
                    // The location lookup depends on values copied from the equipment, so it can
                    // only run after the equipment has loaded. Skipping the load would query with
                    // stale address and type values.
                    IAssetLocation assetLocation = (IAssetLocation)base.CompList.GetByID("AssetLocation");
                    if (assetLocation != null)
                    {
                        // The asset-location record is selected by the pair of address key and
                        // asset type, both taken from the equipment just loaded.
                        assetLocation.Address.AddressKey = fleetEquipment.Address.AddressKey;
                        assetLocation.AssetType.AssetType = fleetEquipment.AssetType.AssetType;
                        result += assetLocation.Load();
                    }
                }
                // The location's result is added to the equipment's, so when either load fails
                // the window is not opened.
                if (result.IsSuccess)
                {
                    // The window opens at the page path and the Width and Height from the base
                    // class. This path repeats the one in m_PAGE_INFOVIEWER.
                    result = base.OpenWindow(PagePath + "/Equipment/FleetEquipmentInfoViewer.aspx", Width, Height);
                }
                else
                {
                    base.OpenMessageBox("Could not open InfoViewer: failed to load fleet equipment.");
                }
            }
            catch (Exception ex)
            {
                // An exception shows an error box and returns whatever result had been reached
                // before the throw.
                base.OpenErrorBox(ex);
            }
            return result;
        }

        /// <summary>
        /// Page-specific loading method
        /// </summary>
        /// <returns>The result of the operation</returns>
        protected override Result InitialLoad()
        {
            // When the equipment component is not in CompList, nothing runs and Success is
            // returned, including base.InitialLoad.
            Result ret = Result.Success;

            IFleetEquipment fleetEquipment = (IFleetEquipment)CompList.GetByID(m_FLEETEQUIPMENT);
            if (fleetEquipment != null)
            {
                // set applet id in all tab pages.
                TabPane tp = (TabPane)base.FindControl("TPViewer");
                if (tp != null)
                {
                    // Every tab page is tagged with this applet's instance ID. Only the tab whose
                    // method is Rule_swpLocation has its control loaded now; the other tabs are
                    // filled by their matching Rule_swp method.
                    foreach (TabPage page in tp.Controls)
                    {
                        page.AppletId = this.VContext.InstanceId;
                        switch (page.Method)
                        {
                            case "Rule_swpLocation":
                                ret = page.LoadContent(this.PagePath + "/Equipment/FEQViewer_Location.ascx");
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Handle location divergence
                if (this.Page.ViewPage == "AssetLocationInfoPopup.aspx")
                {
                    // Unlike InitView, there is no null check here, so the component must have
                    // been registered by SetDefaultValues.
                    IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");

                    assetLocation.Address.AddressKey = fleetEquipment.Address.AddressKey;
                    assetLocation.AssetType.AssetType = fleetEquipment.AssetType.AssetType;
                    ret = assetLocation.Load();
                    if (ret.IsNoDataFound)
                    {
                        ret = assetLocation.Clear();
                    }
                }
                else if (this.Page.ViewPage == "AssetLocationInfoPopup2.aspx")
                {
                    IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");

                    assetLocation.Address.AddressKey = fleetEquipment.Address.AddressKey;
                    assetLocation.AssetType.AssetType = fleetEquipment.AssetType.AssetType;
                    ret = assetLocation.Load();
                    if (ret.IsNoDataFound)
                    {
                        ret = assetLocation.Clear();
                    }
                    // ret holds the Load or Clear result at this point, and LoadData's result is
                    // added to it.
                    ret += LoadData();
                }
                
                // The base load runs on the normal viewer and on both popups. It receives the
                // asset key and the fixed asset type, and its result is combined with any earlier
                // one.
                ret += base.InitialLoad(fleetEquipment.AssetKey, m_AssetType);
            }

            return ret;
        }

        /// <summary>
        /// Initialises an applet in response to an event.
        /// </summary>
        /// <param name="id">User-defined. You can use this to explicitly select different sets of initialisation logic.</param>
        /// <returns>A Welririx.Core.Result object</returns>
        protected override Result InitialLoad(string id)
        {
            // The event-driven overload fills the expected-life and MTBF unit drop-downs with
            // "TIME" units before the base initialisation. All three results are combined, so a
            // failure in any of them appears in the returned result.
            Result result = Result.Success;
            result += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
            result += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
            result += base.InitialLoad(id);
            return result;
        }

        /// <summary>
        /// Handles the AssetInfoViewer Next button click
        /// </summary>
        /// <param name="val"></param>
        /// <param name="windowClosed"></param>
        /// <returns>The result of the operation.</returns>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            Result retResult = Result.Success;
            if (retResult.IsSuccess)
            {
                // Navigation is handled by the base class first. The subunit grid is rebuilt
                // afterwards, so it reflects whatever m_AssetKey holds once the base has moved to
                // the next record.
                retResult = base.InfoNextButtonClicked(val, windowClosed);
            }
            string gClientId = base.GetDecoratedName("gdSubunits");
            if (gClientId != null)
            {
                // The subunit grid is reloaded only when a grid state exists under the decorated
                // "gdSubunits" name and navigation succeeded. Otherwise the base result is
                // returned unchanged.
                GridState state = (GridState)GetControlValue(gClientId);
                if (state != null)
                {
                    if (retResult.IsSuccess)
                    {
                        retResult += LoadSubunitsGrid();
                    }
                }
            }


            return retResult;

        }

        /// <summary>
        /// Handles the AssetInfoViewer Previous button click
        /// </summary>
        /// <param name="val"></param>
        /// <param name="windowClosed"></param>
        /// <returns></returns>
        public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            Result retResult = Result.Success;
            // Mirrors InfoNextButtonClicked: the base moves to the previous record, then the
            // subunit grid is rebuilt if its grid state exists.
            retResult = base.InfoPreviousButtonClicked(val, windowClosed);
            string gClientId = base.GetDecoratedName("gdSubunits");
            if (gClientId != null)
            {
                GridState state = (GridState)GetControlValue(gClientId);
                if (state != null)
                {
                    if (retResult.IsSuccess)
                    {
                        retResult += LoadSubunitsGrid();
                    }
                }
            }

            return retResult;

        }

        #endregion


        /// <summary>
        /// Default first operation after UI data validation. 
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public Result PreUpdateRule()
        {
            // showModalWindow stays true when no popup is opened, and in that case the save runs
            // at the end through DefaultUpdateRule. It becomes false when a location popup is
            // opened, and the save then waits for one of the popup's buttons.
            Result result = Result.Success;
            bool showModalWindow = true;

            // If control validation fails, nothing else runs and Success is returned without
            // saving.
            if (ValidatePageControls())
            {
                result = ValidateChildApplets();

                // Severity must be exactly Success, so a child-applet result that succeeds with a
                // lower severity also stops the save.
                if (result.IsSuccess && result.Severity == ResultSeverity.Success)
                {
                    // Check for doubly diverged asset-location
                    IFleetEquipment fleetEquipment = (IFleetEquipment)CompList.GetByID(m_FLEETEQUIPMENT);
                    // The address check runs only for address keys above 1. For example, key 1
                    // goes straight to the save, while key 2 goes on to compare addresses.
                    if (fleetEquipment != null && fleetEquipment.Address.AddressKey > 1)
                    {
                        // A separate Asset component is loaded by the same key, so the stored
                        // address can be compared with the one edited on the equipment.
                        IAsset asset = (IAsset)NewComponent(m_ASSETMoniker);
                        if (asset != null)
                        {
                            asset.AssetKey = fleetEquipment.AssetKey;
                            result = asset.LoadByKey();
                            // The popups are considered only when the stored asset was found and
                            // its address differs from the edited one. In every other case,
                            // including a failed load, the save runs directly and its result
                            // replaces this one.
                            if (result.IsSuccess &&
                                !result.IsNoDataFound &&
                                asset.Address.AddressKey != fleetEquipment.Address.AddressKey)
                            {
                                IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                                if (assetLocation != null)
                                {
                                    assetLocation.Address.AddressKey = fleetEquipment.Address.AddressKey;
                                    assetLocation.AssetType.AssetType = fleetEquipment.AssetType.AssetType;
                                    result = assetLocation.Load();
                                    if (result.IsNoDataFound)
                                    {
                                        result = assetLocation.Clear();
                                    }
                                    // A popup is possible only when the location loaded for the
                                    // new address has a key above 1.
                                    if (assetLocation.AssetLocationKey > 1)
                                    {
                                        // All nine location fields are blank or zero. The first
                                        // popup is opened, which offers to take the location
                                        // defaults.
                                        if (fleetEquipment.Area.Code == "" &&
                                            fleetEquipment.SubArea.Code == "" &&
                                            fleetEquipment.District.Code == "" &&
                                            fleetEquipment.Location.Code == "" &&
                                            fleetEquipment.MapNumber == "" &&
                                            fleetEquipment.Parcel.ParcelID == "" &&
                                            fleetEquipment.XCoordinate == 0.0 &&
                                            fleetEquipment.YCoordinate == 0.0 &&
                                            fleetEquipment.ZCoordinate == 0.0)
                                        {
                                            showModalWindow = false;
                                            result = base.OpenModalWindow(this.PagePath + @"/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                        }
                                        else if (fleetEquipment.Area.Code == assetLocation.Area &&
                                            fleetEquipment.SubArea.Code == assetLocation.SubArea &&
                                            fleetEquipment.District.Code == assetLocation.District &&
                                            fleetEquipment.Location.Code == assetLocation.Location &&
                                            fleetEquipment.MapNumber == assetLocation.MapNumber &&
                                            fleetEquipment.Parcel.ParcelID == assetLocation.Parcel.ParcelID &&
                                            fleetEquipment.XCoordinate == assetLocation.XCoordinate &&
                                            fleetEquipment.YCoordinate == assetLocation.YCoordinate &&
                                            fleetEquipment.ZCoordinate == assetLocation.ZCoordinate)
                                        {
                                            showModalWindow = true;
                                        }
                                        else
                                        {
                                            // Some fields differ from the record. For example, a
                                            // matching Area with a different X coordinate opens
                                            // the second popup, which offers keeping the entered
                                            // values, taking the defaults or saving as is.
                                            showModalWindow = false;
                                            result = base.OpenModalWindow(this.PagePath + @"/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // When a popup was opened, the returned result is that of OpenModalWindow, and
                    // no save takes place here.
                    if (showModalWindow)
                    {
                        result = this.DefaultUpdateRule();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks the selected address against the Fleet rules
        /// </summary>
        /// <param name="addrKeys">List of parameters passed - addrKeys[0] is the address key of the selected address</param>
        /// <returns>The result of the operation.</returns>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            Result result = Result.Success;
            bool positionRequired = false;

            // The component is used without a null check, and its asset type is set to the fleet
            // type before the position rule is asked.
            IFleetEquipment fleetEquipment = (IFleetEquipment)CompList.GetByID(m_FLEETEQUIPMENT);
            fleetEquipment.AssetType.AssetType = m_AssetType;

            // addrKeys[0] must be a boxed int. Any other type throws InvalidCastException when
            // unboxed, and an empty array throws IndexOutOfRangeException.
            int selectedAddrKey = (int)addrKeys[0];

            IAddress address = (IAddress)Welririx.Core.ServerApplication.NewComponent(m_ADDRESSMoniker, base.CurrentUser);
            address.AddressKey = selectedAddrKey;

            // The selected address is loaded through the server application for the current user,
            // and the check below needs this loaded record.
            result += address.LoadByKey();
            if (result.IsSuccess)
            {
                // IsPositionRequired sets positionRequired through the ref argument, based on the
                // loaded address.
                result += fleetEquipment.IsPositionRequired(address, ref positionRequired);
                if (result.IsSuccess)
                {
                    // A client command sets the "Required" attribute of the position edit box to
                    // the computed flag. If the load or the check fails, the attribute is left as
                    // it was.
                    this.Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"),
                                                                "Required", positionRequired));
                }
            }

            return result;
        }


        /// <summary>
        /// Performs a validation then the default behaviour
        /// for page update in an head-tail applet.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public override Result DefaultUpdateRule()
        {
            Result result = Result.Success;
            try
            {
                // Child applets are validated here as well, because UseDefaultLocationInformation
                // and UseEnteredLocationInformation call this rule directly and the popup buttons
                // name it.
                result = base.ValidateChildApplets();

                if (result.IsSuccess && result.Severity == ResultSeverity.Success)
                {
                    IFleetEquipment fleetEquipment = (IFleetEquipment)CompList.GetByID(m_FLEETEQUIPMENT);
                    if (fleetEquipment != null)
                    {
                        // A duplicate unit ID puts a localised "IDExists" message on EBUnitID and
                        // nothing is saved. The result is reset to Success and only the string
                        // load's result is added to it.
                        if (base.IsDuplicateID(fleetEquipment))
                        {
                            result = Result.Success;
                            string errorMsg = "";
                            result += LoadLocalString(ref errorMsg, "IDExists");
                            SetValidationMessage("EBUnitID", errorMsg);
                        }
                        else
                        {
                            // The location is reloaded for the equipment's current address and
                            // asset type, or cleared when none matches, so the base save sees the
                            // current location record. The outcome of this load is then replaced
                            // by the save result.
                            IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                            assetLocation.AssetType.AssetType = fleetEquipment.AssetType.AssetType;
                            assetLocation.Address.AddressKey = fleetEquipment.Address.AddressKey;
                            result = assetLocation.Load();

                            if (result.IsNoDataFound)
                            {
                                result = assetLocation.Clear();
                            }

                            result = base.DefaultUpdateRule();

                            // Known position failure codes are mapped to local string IDs. For
                            // example, code 4610004 maps to "PositionExceedsMax", and the loaded
                            // message is put on the position edit box.
                            if (result.HasFailed)
                            {
                                // NullDefault.StringDefault marks that no mapping was found. For
                                // unmapped codes the base failure is returned unchanged, and for
                                // mapped codes the result of LoadLocalString is returned instead.
                                string errorID = NullDefault.StringDefault;
                                string errorMessage = NullDefault.StringDefault;
                                switch (result.Code)
                                {
                                    case 4610003L:
                                        errorID = "NoPositionFound";
                                        break;
                                    case 4610004L:
                                        errorID = "PositionExceedsMax";
                                        break;
                                    case 4610005L:
                                        errorID = "PositionIsOccupied";
                                        break;
                                    case 4610006L:
                                        errorID = "PositionNotValid";
                                        break;
                                }
                                if (errorID != NullDefault.StringDefault)
                                {
                                    result = LoadLocalString(ref errorMessage, errorID);
                                    SetValidationMessage(GetDecoratedName("EBPosition"), errorMessage);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception shows an error box, and the result reached before it is returned.
                OpenErrorBox(ex);
            }

            return result;
        }

        /// <summary>
        /// Each tab rule takes keys[0] as the tab identifier string and passes it, with the source
        /// ID and the tab's user-control path, to FillTab. A missing or non-string key throws.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_Location.ascx");

            return ret;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_Structural.ascx");

            return ret;
        }

        /// <summary>
        /// Besides its control, the associated tab also loads the safety message collection, and
        /// both results are combined.
        /// </summary>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_Associated.ascx");
            ret += LoadSafetyMessageCollection();

            return ret;
        }

        public Result Rule_swpNamePlate(params object[] keys)
        {
            Result ret = Result.Success;
            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_NamePlate.ascx");
            return ret;
        }

        public Result Rule_swpPerfInds(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_PerfInds.ascx");

            return ret;
        }

        /// <summary>
        /// The subunit grid is filled after FillTab has loaded the subunits control for this tab.
        /// </summary>
        public Result Rule_swpSubunits(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_Subunits.ascx");
            ret += LoadSubunitsGrid();

            return ret;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_Attachment.ascx");

            return ret;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_Comments.ascx");

            return ret;
        }

        /// <summary>
        /// Tires tab: only its user control is loaded, as with the other tabs that have no extra
        /// step.
        /// </summary>
        public Result Rule_swpTires(params object[] keys)
        {
            Result ret = Result.Success;

            ret = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Equipment/FEQViewer_Tires.ascx");

            return ret;
        }

        /// <summary>
        /// Copies the equipment's nine location values into the EBEquip edit boxes, skipping any
        /// box the page does not contain. InitialLoad uses it only for the second location popup.
        /// </summary>
        private Result LoadData()
        {
            Result result = Result.Success;

            IFleetEquipment fleetEquipment = (IFleetEquipment)CompList.GetByID(m_FLEETEQUIPMENT);
            if (fleetEquipment != null)
            {
                EditBox ebArea = (EditBox)base.FindControl("EBEquipArea");
                if (ebArea != null)
                {
                    ebArea.Text = fleetEquipment.Area.Code;
                };
                EditBox ebSubArea = (EditBox)base.FindControl("EBEquipSubArea");
                if (ebSubArea != null)
                {
                    ebSubArea.Text = fleetEquipment.SubArea.Code;
                };
                EditBox ebDistrict = (EditBox)base.FindControl("EBEquipDistrict");
                if (ebDistrict != null)
                {
                    ebDistrict.Text = fleetEquipment.District.Code;
                };
                EditBox ebLocation = (EditBox)base.FindControl("EBEquipLocation");
                if (ebLocation != null)
                {
                    ebLocation.Text = fleetEquipment.Location.Code;
                };
                EditBox ebMapNumber = (EditBox)base.FindControl("EBEquipMapNumber");
                if (ebMapNumber != null)
                {
                    ebMapNumber.Text = fleetEquipment.MapNumber;
                };
                EditBox ebParcel = (EditBox)base.FindControl("EBEquipParcel");
                if (ebParcel != null)
                {
                    ebParcel.Text = fleetEquipment.Parcel.ParcelID;
                };
                EditBox ebXCoord = (EditBox)base.FindControl("EBEquipXCoord");
                if (ebXCoord != null)
                {
                    // Coordinates are written with double.ToString(), so the text follows the
                    // current culture's number format.
                    ebXCoord.Text = fleetEquipment.XCoordinate.ToString();
                };
                EditBox ebYCoord = (EditBox)base.FindControl("EBEquipYCoord");
                if (ebYCoord != null)
                {
                    ebYCoord.Text = fleetEquipment.YCoordinate.ToString();
                };
                EditBox ebZCoord = (EditBox)base.FindControl("EBEquipZCoord");
                if (ebZCoord != null)
                {
                    ebZCoord.Text = fleetEquipment.ZCoordinate.ToString();
                };
            }
            return result;
        }

        /// <summary>
        /// First popup, "No" answer: close the popup and save the entered values unchanged.
        /// </summary>
        public Result OnAssetLocationInfoPopupNo()
        {
            return CloseModalView("DefaultUpdateRule");
        }

        /// <summary>
        /// First popup, "Yes" answer: close the popup and continue with
        /// UseDefaultLocationInformation.
        /// </summary>
        public Result OnAssetLocationInfoPopupYes()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        /// <summary>
        /// Overwrites all nine location fields on the equipment with the asset-location record and
        /// then saves. The parcel is copied by ParcelKey, while the comparisons in PreUpdateRule
        /// use ParcelID.
        /// </summary>
        public Result UseDefaultLocationInformation()
        {
            Result result = Result.Success;

            IFleetEquipment fleetEquipment = (IFleetEquipment)CompList.GetByID(m_FLEETEQUIPMENT);
            IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");

            if (fleetEquipment != null && assetLocation != null)
            {
                fleetEquipment.Area.Code = assetLocation.Area;
                fleetEquipment.SubArea.Code = assetLocation.SubArea;
                fleetEquipment.District.Code = assetLocation.District;
                fleetEquipment.Location.Code = assetLocation.Location;
                fleetEquipment.MapNumber = assetLocation.MapNumber;
                fleetEquipment.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
                fleetEquipment.XCoordinate = assetLocation.XCoordinate;
                fleetEquipment.YCoordinate = assetLocation.YCoordinate;
                fleetEquipment.ZCoordinate = assetLocation.ZCoordinate;
            }

            // The save runs even when one of the components is missing. DefaultUpdateRule does its
            // own lookup and null check.
            result = this.DefaultUpdateRule();
            return result;
        }

        /// <summary>
        /// Fills only the fields the user left blank (empty string or 0.0) from the asset-location
        /// record and keeps the entered ones. For example, X 12.5 is kept and Y 0.0 becomes the
        /// record's Y. A genuinely zero coordinate is therefore also replaced.
        /// </summary>
        public Result UseEnteredLocationInformation()
        {
            Result result = Result.Success;

            IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");

            if (assetLocation != null)
            {
                IFleetEquipment fleetEquipment = (IFleetEquipment)CompList.GetByID(m_FLEETEQUIPMENT);
                if (fleetEquipment != null)
                {
                    if (fleetEquipment.Area.Code == "")
                    {
                        fleetEquipment.Area.Code = assetLocation.Area;
                    }
                    if (fleetEquipment.SubArea.Code == "")
                    {
                        fleetEquipment.SubArea.Code = assetLocation.SubArea;
                    }
                    if (fleetEquipment.District.Code == "")
                    {
                        fleetEquipment.District.Code = assetLocation.District;
                    }
                    if (fleetEquipment.Location.Code == "")
                    {
                        fleetEquipment.Location.Code = assetLocation.Location;
                    }
                    if (fleetEquipment.MapNumber == "")
                    {
                        fleetEquipment.MapNumber = assetLocation.MapNumber;
                    }
                    if (fleetEquipment.Parcel.ParcelID == "")
                    {
                        fleetEquipment.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
                    }
                    if (fleetEquipment.XCoordinate == 0.0)
                    {
                        fleetEquipment.XCoordinate = assetLocation.XCoordinate;
                    }
                    if (fleetEquipment.YCoordinate == 0.0)
                    {
                        fleetEquipment.YCoordinate = assetLocation.YCoordinate;
                    }
                    if (fleetEquipment.ZCoordinate == 0.0)
                    {
                        fleetEquipment.ZCoordinate = assetLocation.ZCoordinate;
                    }

                    // Unlike UseDefaultLocationInformation, the save runs only when both
                    // components exist. Otherwise Success is returned without saving.
                    result = this.DefaultUpdateRule();
                }
            }
            return result;
        }

        public override Result DefaultCancelRule()
        {
            // Cancelling closes the modal view with false, without naming a follow-up rule, so no
            // save happens.
            return this.CloseModalView(false);
        }

        /// <summary>
        /// Second popup, first button: keep the entered values and fill only the blanks, through
        /// UseEnteredLocationInformation.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button1()
        {
            return CloseModalView("UseEnteredLocationInformation");
        }

        /// <summary>
        /// Second popup, second button: replace the fields with the asset-location defaults.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button2()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        /// <summary>
        /// Second popup, third button: save the entered values unchanged.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button3()
        {
            return CloseModalView("DefaultUpdateRule");
        }
        
        /// <summary>
        /// Rebuilds the subunit grid from the equipment records whose SubunitOf key equals
        /// m_AssetKey. Rows go into the Grid control when the page has one, and into the client
        /// grid state otherwise.
        /// </summary>
        protected Result LoadSubunitsGrid()
        {
            Result ret = Result.Success;
            /* Clear out the grid*/
            string gClientId = base.GetDecoratedName("gdSubunits");
            if (gClientId != null)
            {
                GridState state = (GridState)GetControlValue(gClientId);
                if (state != null)
                {
                    // The existing grid state is cleared first, so rows from a previous record do
                    // not remain. With no matching subunits, the grid stays empty.
                    state.ClearData();
                }
            }

            IFleetEquipmentCollection iFleetEquipmentCollection =
                   (IFleetEquipmentCollection)
                   NewComponent("Welririx.AssetManagement.Fleet.FleetEquipmentCollection");

            if (iFleetEquipmentCollection != null)
            {
                // The collection is filtered by parent asset key before it is loaded.
                iFleetEquipmentCollection.SubunitOf = this.m_AssetKey;

                Grid gdData = (Grid)this.FindControl("gdSubunits");

                if (gdData != null)
                {
                    ret += iFleetEquipmentCollection.Load();
                    if (iFleetEquipmentCollection.Count > 0)
                    {
                        foreach (IFleetEquipment iFleetEquipment in iFleetEquipmentCollection)
                        {
                            string rowKey = "";
                            // Each item's SubunitOf key is checked again, so only direct subunits
                            // of the current asset become rows.
                            if (iFleetEquipment.SubunitOf.AssetKey == this.m_AssetKey)
                            {
                                // The row is keyed by the subunit's asset key. A null or empty row
                                // key skips the cell writes, and each cell write replaces ret, so
                                // with rows present the result reflects the last write.
                                rowKey = gdData.AddRow(iFleetEquipment.AssetKey);
                                if (rowKey != null && rowKey.Length > 0)
                                {
                                    ret = gdData.SetCellData(rowKey, "gcEqID", iFleetEquipment.ID);
                                    ret = gdData.SetCellData(rowKey, "gcDescription", iFleetEquipment.UnitDesc);
                                    ret = gdData.SetCellData(rowKey, "gcEqType", iFleetEquipment.UnitType);
                                    ret = gdData.SetCellData(rowKey, "gcEqTypeDesc", iFleetEquipment.UnitType.Description);
                                    ret = gdData.SetCellData(rowKey, "gcAssetsKey", iFleetEquipment.AssetKey);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a Grid control, the same five columns are written into the grid
                    // state under the decorated name. This needs the state to exist, and nothing
                    // is loaded when it does not.
                    string gClientId2 = base.GetDecoratedName("gdSubunits");
                    if (gClientId2 != null)
                    {
                        GridState state = (GridState)GetControlValue(gClientId2);
                        if (state != null)
                        {

                            state.ClearData();

                            iFleetEquipmentCollection.SubunitOf = this.m_AssetKey;

                            ret += iFleetEquipmentCollection.Load();

                            if (iFleetEquipmentCollection.Count > 0)
                            {
                                foreach (IFleetEquipment iFleetEquipment in iFleetEquipmentCollection)
                                {
                                    string rowKey = "";
                                    if (iFleetEquipment.SubunitOf.AssetKey == this.m_AssetKey)
                                    {
                                        rowKey = state.AddRow(iFleetEquipment.AssetKey);
                                        if (rowKey != null && rowKey.Length > 0)
                                        {
                                            ret = state.SetCellData(rowKey, "gcEqID", iFleetEquipment.ID);
                                            ret = state.SetCellData(rowKey, "gcDescription", iFleetEquipment.UnitDesc);
                                            ret = state.SetCellData(rowKey, "gcEqType", iFleetEquipment.UnitType);
                                            ret = state.SetCellData(rowKey, "gcEqTypeDesc", iFleetEquipment.UnitType.Description);
                                            ret = state.SetCellData(rowKey, "gcAssetsKey", iFleetEquipment.AssetKey);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return ret;
        }
    }
}
