using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Fleet {
    /// <summary>
    /// FleetVehicleInfoViewerApplet is a class inheriting AssetInfoViewerApplet that implements presentation logic layer of the Fleet Vehicle InfoViewer.
    /// </summary>
    public class FleetVehicleInfoViewerApplet : AssetInfoViewerApplet {

        #region Constants
        private const string m_FLEETVEHICLE = "Vehicle";
        private const string m_FLEETVEHICLEMoniker = "Welririx.AssetManagement.Fleet.Vehicle";
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";
        private const int m_AssetType = (int)AssetManagementAssetACLAssetType.AssetManagementAssetACLAssetTypeVehicle;
        private const string  m_ASSET ="Vehicle";

        protected override string m_APP_CREATESERVINSP {
            get {
                return "Welririx.AssetManagement.FleetMgmt.VEHCreateServiceInspApplet";
            }
        }

        protected override string m_APP_CREATEASSET {
            get { return "Welririx.AssetManagement.Fleet.FleetVehicleApplet"; }
        }

        protected override string m_PAGE_INFOVIEWER {
            get { return PagePath + "/Vehicle/FleetVehicleInfoViewer.aspx"; }
        }
        
        #endregion

        /// <summary>               
        /// Set default list and combos.
        /// </summary>
        /// <returns>Success if the components are added successfully, Failure otherwise.</returns>
        protected override Result SetDefaultValues()
        {
            Result rResult = Result.Success;



            try
            {
                rResult = base.SetDefaultValues();

                CompList.Add(NewComponent(m_FLEETVEHICLEMoniker, Context.CurrentUser), "Vehicle");
                CompList.Add(NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");

            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return rResult;
        }
        /// <summary>
        /// Loads the vehicle and its asset location and opens the InfoViewer.
        /// </summary>
        /// <param name="objKey">The asset key of the vehicle.</param>
        /// <returns>Success if the InfoViewer is opened, Failure otherwise.</returns>
        public override Result InitView(object objKey)
        {
            Result rResult = Result.Success;
        
            try
            {
                InitInfoViewer(objKey, m_FLEETVEHICLE);
                int assetKey = Converter.CastToInt(objKey);
                // The vehicle is fetched after InitInfoViewer so that it works on the component
                // list that call prepares; a null vehicle skips loading and leaves the result as
                // Success.
                IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
                
                if (vehicle != null)
                {            
                    vehicle.AssetKey = assetKey;
                    rResult = vehicle.LoadByKey();
                    // The location is looked up by the vehicle's address key and asset type, so it
                    // can only be loaded after the vehicle itself has loaded.
                    IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
                    if (loc != null)
                    {
                        loc.Address.AddressKey = vehicle.Address.AddressKey;
                        loc.AssetType.AssetType = vehicle.AssetType.AssetType;
                        // This result is added to the vehicle's load result, so a failed vehicle
                        // or location load stops the InfoViewer from opening.
                        rResult += loc.Load();
                    }
                }
                // OpenWindow is reached only when every load that ran succeeded; an exception
                // skips both branches and returns the last result assigned.
                if (rResult.IsSuccess)
                {
                    rResult = OpenWindow(PagePath + "/Vehicle/FleetVehicleInfoViewer.aspx",Width,Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load fleet vehicle.");
                }
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }
            return rResult;
        }

        /// <summary>               
        /// Initial load for Tabs.
        /// </summary>
        /// <returns>Success if Tabs are loaded successfully, Failure otherwise.</returns>
        protected override Result InitialLoad()
        {
            Result rResult = Result.Success;
            IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
            if (vehicle != null)
            {
                
                TabPane tabPane = (TabPane)FindControl("TPViewer");
                if (tabPane != null)
                {
                    // Every tab is given the applet instance id, but only the location tab has its
                    // content loaded here; the other tabs are filled later through their Rule_swp
                    // methods.
                    foreach (TabPage tp in tabPane.Controls)
                    {
                        tp.AppletId = VContext.InstanceId;
                        switch (tp.Method)
                        {
                            case "Rule_swpLocation":
                                rResult = tp.LoadContent(PagePath + "/Vehicle/VEHViewer_Location.ascx");
                                break;
                            default:
                                break;
                        }
                    }
                }

                // The popup pages share this applet, so the location is reloaded for the page
                // being shown. A missing location row is cleared rather than reported, so the
                // popup opens with empty fields.
                if (Page.ViewPage == "AssetLocationInfoPopup.aspx")
                {
                    
                    IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");
                    location.Address.AddressKey = vehicle.Address.AddressKey;
                    location.AssetType.AssetType = vehicle.AssetType.AssetType;
                    rResult =  location.Load();
                    if (rResult.IsNoDataFound)
                    {

                        rResult = location.Clear();   
                    }

                }

                // The second popup compares values, so it also copies the vehicle's entered
                // location into the edit boxes through LoadData, after the stored location is
                // loaded.
                if (Page.ViewPage == "AssetLocationInfoPopup2.aspx")
                {

                    IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");
                    location.Address.AddressKey = vehicle.Address.AddressKey;
                    location.AssetType.AssetType = vehicle.AssetType.AssetType;
                    rResult = location.Load();
                    if (rResult.IsNoDataFound)
                    {
                        rResult = location.Clear();
                    }
                    rResult += LoadData();
                }
                // The asset-level load runs for every page with asset type 37, and its result is
                // added to any result from the popups.
                rResult += InitialLoad(vehicle.AssetKey, m_AssetType);

            }
            return rResult;
        }

        /// <summary>               
        /// Initial load for UOM DropDownBoxes.
        /// </summary>
        /// <returns>Success if UOM DropDownBoxes are loaded successfully, Failure otherwise.</returns>
        protected override Result InitialLoad(string id)
        {
            Result rResult = Result.Success;
            
            // Each unit-of-measure box is loaded even if an earlier one fails; the results are
            // added together and returned with the base result.
            rResult += LoadUOMDropDownBox("ddbGVWeight", "WEIGHT");
            rResult += LoadUOMDropDownBox("ddbSizeUOM", "VOLUME");
            rResult += LoadUOMDropDownBox("ddbExpectLifeUOM", "TIME");

            rResult += base.InitialLoad(id);
            return rResult;
        }

        /// <summary>
        /// PreUpdateRule for the InfoViewer.  Validates the page controls and linked applets.
        /// </summary>
        /// <returns>0 if the Validation is performed successfully, Failure otherwise.
        /// When the return of 0 is successful, DefaultUpdateRule will be next called.
        /// </returns>
        public Result PreUpdateRule()
        {
            Result rResult = Result.Success;
            bool bUseDefaults = true;

            if (ValidatePageControls())
            {
                
                rResult = ValidateChildApplets();
                // Validation must succeed with Success severity; any other severity returns
                // without saving.
                if (rResult.IsSuccess && rResult.Severity == ResultSeverity.Success)
                {
                    IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
                    if (vehicle != null)
                    {
                        // make sure asset is not site linked to another address
                        if (vehicle.Address.AddressKey > 1)
                        {

                            IAsset asset = (IAsset)NewComponent(m_ASSETMoniker);
                            if (asset != null)
                            {
                                asset.AssetKey = vehicle.AssetKey;
                                rResult = asset.LoadByKey();
                                // The asset is reloaded so that its stored address can be compared
                                // with the address now on the vehicle; the location check only
                                // runs when the address has changed.
                                if (rResult.IsSuccess && !(rResult.IsNoDataFound) && asset.Address.AddressKey != vehicle.Address.AddressKey)
                                {

                                    IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
                                    if (loc != null)
                                    {
                                        loc.Address.AddressKey = vehicle.Address.AddressKey;
                                        loc.AssetType.AssetType = vehicle.AssetType.AssetType;
                                        rResult = loc.Load();
                                        if (rResult.IsNoDataFound)
                                        {
                                            rResult = loc.Clear();
                                        }
                                        // A location key of 1 or less means the new address has no
                                        // stored location, so nothing is asked and bUseDefaults
                                        // stays true.
                                        if (loc.AssetLocationKey > 1)
                                        {

                                            // No location data was entered at all, so the user is
                                            // asked whether to take the address's stored location.
                                            // The save then waits for the popup answer instead of
                                            // running here.
                                            if (vehicle.Area.Code == "" &&
                                                    vehicle.SubArea.Code == "" &&
                                                    vehicle.District.Code == "" &&
                                                    vehicle.Location.Code == "" &&
                                                    vehicle.MapNumber == "" &&
                                                    vehicle.Parcel.ParcelID == "" &&
                                                    vehicle.XCoordinate == 0 &&
                                                    vehicle.YCoordinate == 0 &&
                                                    vehicle.ZCoordinate == 0)
                                            {

                                                bUseDefaults = false;
                                                rResult = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");

                                            }

                                            // If the location entered is the same as the one currently linked. 
                                            // use the entered data
                                            else if (vehicle.Area.Code == loc.Area &&
                                                vehicle.SubArea.Code == loc.SubArea &&
                                                vehicle.District.Code == loc.District &&
                                                vehicle.Location.Code == loc.Location &&
                                                vehicle.MapNumber == loc.MapNumber &&
                                                vehicle.Parcel.ParcelID == loc.Parcel.ParcelID &&
                                                vehicle.XCoordinate == loc.XCoordinate &&
                                                vehicle.YCoordinate == loc.YCoordinate &&
                                                vehicle.ZCoordinate == loc.ZCoordinate)
                                           {

                                                bUseDefaults = true;

                                            }
                                            // location on the asset_location table is different than entered. 
                                            // ask user to choose.
                                            else
                                            {
                                                bUseDefaults = false;
                                                rResult = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // When a popup was opened, this is false and the save is left to the popup's
                    // callbacks.
                    if (bUseDefaults)
                    {
                        rResult = DefaultUpdateRule();
                    }
                }
            }

            return rResult;

        }
        
        /// <summary>
        /// Called when the address popup closes with the chosen address key in addrKeys[0]. It
        /// marks the position box as required or optional depending on that address and on asset
        /// type 37.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            Result rResult = Result.Success;
            bool positionRequired = false;
            IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
            vehicle.AssetType.AssetType = m_AssetType;

            // need to see if asset type requires a position to be entered
            int key = (int)addrKeys[0];
            IAddress address = (IAddress)Welririx.Core.ServerApplication.NewComponent(m_ADDRESSMoniker, CurrentUser);
            address.AddressKey=key;
            rResult += address.LoadByKey();
            if (rResult.IsSuccess)
            {
                rResult += vehicle.IsPositionRequired(address, ref positionRequired);
                if (rResult.IsSuccess)
                {
                    Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), "Required", positionRequired));
                }
            }
            return rResult;
        }

        /// <summary>
        /// Saves the vehicle unless its ID already exists and reports position errors.
        /// </summary>
        /// <returns>Success if the vehicle is saved, Failure otherwise.</returns>
        override public Result DefaultUpdateRule()
        {
            Result rResult = Result.Success;

            try
            {
                IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
                if (vehicle != null)
                {
                    // A duplicate unit ID stops the save; the message is shown on the unit ID box
                    // and the result stays Success apart from any string-loading failure.
                    if (IsDuplicateID(vehicle))
                    {
                        rResult = Result.Success;
                        string msg = "";
                        rResult += LoadLocalString(ref msg, "IDExists", new string[0]);
                        SetValidationMessage("EBUnitID", msg);
                        return rResult;
                    }
                    else
                    {

                        // The location is reloaded for the current address before the base save. A
                        // missing row is cleared so stale values from an earlier address are not
                        // saved with it.
                        IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
                        loc.AssetType.AssetType = vehicle.AssetType.AssetType;
                        loc.Address.AddressKey = vehicle.Address.AddressKey;
                        rResult = loc.Load();

                        if (rResult.IsNoDataFound)
                        {
                            loc.Clear();
                        }

                        rResult = base.DefaultUpdateRule();


                        if (rResult.HasFailed)
                        {
                            string positionResourceString = NullDefault.StringDefault;
                            string positionExceptionMsg = NullDefault.StringDefault;
                            // Only these four failure codes are turned into a message on the
                            // position box; other failures are returned unchanged.
                            switch (rResult.Code)
                            {
                                case 4610003: //Position Exception: No Position Specified.
                                    positionResourceString = "NoPositionFound";
                                    break;
                                case 4610004: //Position Exception: Position is beyond allowable capacity.
                                    positionResourceString = "PositionExceedsMax";
                                    break;
                                case 4610005: //Position Exception: Position is already in use.
                                    positionResourceString = "PositionIsOccupied";
                                    break;
                                case 4610006: //Position Exception: Position is not valid.
                                    positionResourceString = "PositionNotValid";
                                    break;
                            }

                            if (positionResourceString != NullDefault.StringDefault)
                            {
                                // This replaces the save failure with the string-load result, so
                                // the caller may see success while the validation message shows
                                // the position error.
                                rResult = base.LoadLocalString(ref positionExceptionMsg, positionResourceString);

                                //Set a message for display:
                                SetValidationMessage(GetDecoratedName("EBPosition"), positionExceptionMsg);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }
            return rResult;
        }

        /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result rResult = Result.Success;
            // keys[0] must be a string; a key of any other type throws on the cast.
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_Location.ascx");
            return rResult;
        }

        /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result rResult = Result.Success;
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_Structural.ascx");
            return rResult;
        }

        /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result rResult = Result.Success;
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_Associated.ascx");            
            rResult += LoadSafetyMessageCollection();
            return rResult;
        }
        /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpNamePlate(params object[] keys)
        {

            Result rResult = Result.Success;
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_NamePlate.ascx");
            return rResult;
        }

         /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpPerfInds(params object[] keys)
        {

            Result rResult = Result.Success;
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_PerfInds.ascx");
            return rResult;
        }

        /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpAttach(params object[] keys)
        {

            Result rResult = Result.Success;
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_Attachment.ascx");
            return rResult;
        }

        /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpComments(params object[] keys)
        {

            Result rResult = Result.Success;
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_Comments.ascx");
            return rResult;
        }

        /// <summary>
        /// Remote method for developers to call that populates the schema fields locally.
        /// </summary>
        /// <param name="keys">keys[0] is a string with either a valid asset_key</param>
        /// <returns>0 if success, otherwise Failure.</returns>
        public Result Rule_swpTires(params object[] keys)
        {

            Result rResult = Result.Success;
            rResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Vehicle/VEHViewer_Tires.ascx");
            return rResult;
        }

        /// <summary>
        /// Copies the vehicle's entered location values into the popup's edit boxes; boxes not
        /// present on the current page are skipped.
        /// </summary>
        private Result LoadData()
        {
            Result rResult = Result.Success;
            IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
            if (vehicle != null)
            {

                EditBox ebArea = (EditBox)FindControl("EBEquipArea");
                if (ebArea != null)
                {
                    ebArea.Text = vehicle.Area.Code;
                }
                EditBox ebSubArea = (EditBox)FindControl("EBEquipSubArea");
                if (ebSubArea != null)
                {
                    ebSubArea.Text = vehicle.SubArea.Code;
                }
                EditBox ebDistrict = (EditBox)FindControl("EBEquipDistrict");
                if (ebDistrict != null)
                {
                    ebDistrict.Text = vehicle.District.Code;
                }
                EditBox ebLocation = (EditBox)FindControl("EBEquipLocation");
                if (ebLocation != null)
                {
                    ebLocation.Text = vehicle.Location.Code;
                }
                EditBox ebMapNumber = (EditBox)FindControl("EBEquipMapNumber");
                if (ebMapNumber != null)
                {
                    ebMapNumber.Text = vehicle.MapNumber;
                }
                EditBox ebParcel = (EditBox)FindControl("EBEquipParcel");
                if (ebParcel != null)
                {
                    ebParcel.Text = vehicle.Parcel.ParcelID;
                }
                EditBox ebXCoord = (EditBox)FindControl("EBEquipXCoord");
                if (ebXCoord != null)
                {
                    ebXCoord.Text = vehicle.XCoordinate.ToString();
                }
                EditBox ebYCoord = (EditBox)FindControl("EBEquipYCoord");
                if (ebYCoord != null)
                {
                    ebYCoord.Text = vehicle.YCoordinate.ToString();
                }
                EditBox ebZCoord = (EditBox)FindControl("EBEquipZCoord");
                if (ebZCoord != null)
                {
                    ebZCoord.Text = vehicle.ZCoordinate.ToString();
                }


            }
            return rResult;
        }

        /// <summary>
        /// Popup answer "No": the modal closes and the entered data is saved unchanged.
        /// </summary>
        public Result OnAssetLocationInfoPopupNo()
        {
            return CloseModalView("DefaultUpdateRule");
        }

        public Result OnAssetLocationInfoPopupYes()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        /// <summary>
        /// Overwrites every entered location field with the stored location and then saves. The
        /// parcel is copied by key, not by ID.
        /// </summary>
        public Result UseDefaultLocationInformation()
        {
            Result rResult = Result.Success;
            IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
            IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");

            if (vehicle != null && loc != null)
            {
                vehicle.Area.Code = loc.Area;
                vehicle.SubArea.Code = loc.SubArea;
                vehicle.District.Code = loc.District;
                vehicle.Location.Code = loc.Location;
                vehicle.MapNumber = loc.MapNumber;
                vehicle.Parcel.ParcelKey = loc.Parcel.ParcelKey;
                vehicle.XCoordinate = loc.XCoordinate;
                vehicle.YCoordinate = loc.YCoordinate;
                vehicle.ZCoordinate = loc.ZCoordinate;
            }
            rResult = DefaultUpdateRule();
            return rResult;

        }

        /// <summary>
        /// Fills only the fields left empty or zero from the stored location, keeping what the user
        /// entered, and then saves. A coordinate entered as 0 counts as empty.
        /// </summary>
        public Result UseEnteredLocationInformation()
        {
            Result rResult = Result.Success;
            IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (loc != null)
            {
                IVehicle vehicle = (IVehicle)CompList.GetByID(m_FLEETVEHICLE);
                if (vehicle != null)
                {
                    if (vehicle.Area.Code == "")
                    {
                        vehicle.Area.Code = loc.Area;
                    }

                    if (vehicle.SubArea.Code == "")
                    {
                        vehicle.SubArea.Code = loc.SubArea;
                    }

                    if (vehicle.District.Code == "")
                    {
                        vehicle.District.Code = loc.District;
                    }

                    if (vehicle.Location.Code == "")
                    {
                        vehicle.Location.Code = loc.Location;
                    }

                    if (vehicle.MapNumber == "")
                    {
                        vehicle.MapNumber = loc.MapNumber;
                    }

                    if (vehicle.Parcel.ParcelID == "")
                    {
                        vehicle.Parcel.ParcelKey = loc.Parcel.ParcelKey;
                    }

                    if (vehicle.XCoordinate == 0)
                    {
                        vehicle.XCoordinate = loc.XCoordinate;

                    }
                    if (vehicle.YCoordinate == 0)
                    {
                        vehicle.YCoordinate = loc.YCoordinate;
                    }

                    if (vehicle.ZCoordinate == 0)
                    {
                        vehicle.ZCoordinate = loc.ZCoordinate;
                    }

                    rResult = DefaultUpdateRule();
                }
            }
            return rResult;
        }

        /// <summary>
        /// Cancel closes the modal without running any rule, so nothing is saved.
        /// </summary>
        public override Result DefaultCancelRule() 
        {
            return CloseModalView(false);
        }


        /// <summary>
        /// The three buttons of the second popup map to: keep entered values and fill the gaps,
        /// take the stored values, or save as entered.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button1()
        {
            return CloseModalView("UseEnteredLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button2()
        {
            //use default locations
            return CloseModalView("UseDefaultLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button3()
        {
            return CloseModalView("DefaultUpdateRule");
        }

    } // End of Class

}
