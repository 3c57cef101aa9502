/*
 * Checks how saving an asset from its InfoViewer validates and stores it: plain edits, duplicate
 * unit IDs, required and unconvertible fields, position rules that depend on the chosen address,
 * and the popups that reconcile an entered location with the one stored for an address.
 * ChooseAddress posts the address dropdown as a change postback, and SaveAtStoredLocation follows
 * that choice with a PreUpdateRule save. Each outcome is checked by opening the asset again in a
 * new Browser, so what gets asserted is what was stored.
 */
using Xunit;

namespace Tests
{
    /// <summary>Saving an asset from its InfoViewer, and choosing its address.</summary>
    [Collection("site")]
    public class SaveTests
    {
        private const string Vehicle = "/Applet.aspx?applet=Welririx.AssetManagement.Fleet.FleetVehicleInfoViewerApplet&key=";
        private const string Equipment = "/Applet.aspx?applet=Welririx.AssetManagement.Fleet.FleetEquipmentInfoViewerApplet&key=";
        /// <summary>
        /// These tests expect address 3 to carry a stored location, which shows up as HARBOUR and
        /// EAST in the popup and in the saved fields.
        /// </summary>
        private const string AddressWithStoredLocation = "3";

        /// <summary>
        /// Field and value pairs that blank every location field and set the coordinates to 0, so
        /// the save counts as one with no location entered.
        /// </summary>
        private static readonly string[] NoLocation =
        {
            "EBArea", "", "EBSubArea", "", "EBDistrict", "", "EBLocation", "", "EBMapNumber", "",
            "EBParcel", "", "EBXCoord", "0", "EBYCoord", "0", "EBZCoord", "0"
        };

        private static Browser ChooseAddress(Browser browser, string address)
        {
            // Setting __EVENTTARGET to the dropdown's name inside the location view imitates the
            // postback that AutoPostBack sends when the selection changes.
            return browser.Post("ACAddress", address, "__EVENTTARGET", "swpLocationView$ACAddress");
        }

        /// <summary>Moves the asset to the address with a stored location and saves with the location given.</summary>
        private static Browser SaveAtStoredLocation(string applet, params string[] location)
        {
            Browser browser = ChooseAddress(new Browser().Open(applet), AddressWithStoredLocation);
            return browser.Command("PreUpdateRule", location);
        }

        [Fact]
        public void APlainEditSavesAndADuplicateUnitIDSavesNothing()
        {
            // The first save renames vehicle 9 and is read back, so the duplicate check below can
            // show that this name survives.
            new Browser().Open(Vehicle + "9").Command("PreUpdateRule", "EBDescription", "Tipper truck");
            Assert.Equal("Tipper truck", new Browser().Open(Vehicle + "9").Value("EBDescription"));

            // The error message shows VEH-200 is taken by another vehicle, so the whole save is
            // dropped, the new description included.
            Browser browser = new Browser().Open(Vehicle + "9").Command("PreUpdateRule", "EBUnitID", "VEH-200", "EBDescription", "Renamed");
            Assert.Contains("<span class=\"validation\">Another asset of this type already has this unit ID.</span>", browser.Html);
            Assert.Equal("Tipper truck", new Browser().Open(Vehicle + "9").Value("EBDescription"));

            // FEQ-300 is the unit ID of key 5, and key 10 must keep its own FEQ-340.
            browser = new Browser().Open(Equipment + "10").Command("PreUpdateRule", "EBUnitID", "FEQ-300");
            Assert.Contains("Another asset of this type already has this unit ID.", browser.Html);
            Assert.Equal("FEQ-340", new Browser().Open(Equipment + "10").Value("EBUnitID"));
        }

        [Fact]
        public void ARequiredFieldLeftEmptyOrAValueThatDoesNotConvertStopsTheSave()
        {
            // Address 4 makes the position required, so a blank position stops the save and the
            // description is not stored either.
            Browser browser = ChooseAddress(new Browser().Open(Vehicle + "9"), "4");
            browser.Command("PreUpdateRule", "EBPosition", "", "EBDescription", "Not saved");
            Assert.Contains("Required", browser.Html);
            Assert.NotEqual("Not saved", new Browser().Open(Vehicle + "9").Value("EBDescription"));

            // A non-numeric weight fails conversion and is reported as Invalid value, again with
            // nothing saved.
            browser = new Browser().Open(Vehicle + "2").Command("PreUpdateRule", "EBDescription", "Not saved", "EBGVWeight", "heavy");
            Assert.Contains("<span class=\"validation\">Invalid value</span>", browser.Html);
            Assert.NotEqual("Not saved", new Browser().Open(Vehicle + "2").Value("EBDescription"));
        }

        [Fact]
        public void PositionFailuresShowTheirMessagesOnThePositionBox()
        {
            // Vehicle 4 needs a position without an address being chosen, and the message must
            // directly follow the position input.
            Browser browser = new Browser().Open(Vehicle + "4").Command("PreUpdateRule", "EBPosition", "");
            Assert.Contains("id=\"swpLocationView_EBPosition\" Bind=\"Vehicle.Position\" /><span class=\"validation\">This address needs a position.", browser.Html);

            browser = new Browser().Open(Equipment + "7");
            // On equipment 7 the value 3 fails the capacity check and 0 fails the lower bound of
            // 1, each with its own message, while 2 passes later.
            browser.Command("PreUpdateRule", "EBPosition", "3");
            Assert.Contains("<span class=\"validation\">The position is beyond the capacity of this address.", browser.Html);
            browser.Command("PreUpdateRule", "EBPosition", "0");
            Assert.Contains("<span class=\"validation\">The position must be a number from 1.", browser.Html);

            // Equipment 10 moved to address 4 clashes on position 1, which equipment 7 holds until
            // the step below moves it to 2.
            Browser other = ChooseAddress(new Browser().Open(Equipment + "10"), "4").Command("PreUpdateRule", "EBPosition", "1");
            Assert.Contains("<span class=\"validation\">Another asset holds this position.", other.Html);

            // Once equipment 7 has moved to position 2, the same save for equipment 10 succeeds
            // and position 1 is stored.
            browser.Command("PreUpdateRule", "EBPosition", "2");
            Assert.DoesNotContain("class=\"validation\"", browser.Html);
            other.Command("PreUpdateRule", "EBPosition", "1");
            Assert.DoesNotContain("class=\"validation\"", other.Html);
            Assert.Equal("1", new Browser().Open(Equipment + "10").Value("EBPosition"));
        }

        [Fact]
        public void ChoosingAnAddressMarksThePositionRequiredByItsRule()
        {
            Browser browser = ChooseAddress(new Browser().Open(Vehicle + "9"), "4");
            // The required mark is the aria-required attribute on the position box; address 4 adds
            // it, and choosing address 2 on the same page removes it.
            Assert.Contains("id=\"swpLocationView_EBPosition\" Bind=\"Vehicle.Position\" aria-required=\"true\"", browser.Html);
            ChooseAddress(browser, "2");
            Assert.Contains("id=\"swpLocationView_EBPosition\" Bind=\"Vehicle.Position\" />", browser.Html);

            // Equipment follows the same rule, with the box bound to FleetEquipment.Position.
            browser = ChooseAddress(new Browser().Open(Equipment + "5"), "4");
            Assert.Contains("Bind=\"FleetEquipment.Position\" aria-required=\"true\"", browser.Html);
        }

        [Fact]
        public void WithNoLocationEnteredThePopupTakesTheStoredOneOrSavesAsEnteredOrCancels()
        {
            // With nothing entered and address 3 chosen, the save stops at the first popup, which
            // shows the stored location.
            Browser browser = SaveAtStoredLocation(Vehicle + "3", NoLocation);
            Assert.Contains("/AssetManagementApplet/AssetLocationInfoPopup.aspx", browser.Url.ToString());
            Assert.Contains(">HARBOUR<", browser.Html);
            // Cancelling returns to the viewer without saving, so vehicle 3 keeps address 2.
            browser.Command("DefaultCancelRule");
            Assert.Contains("FleetVehicleInfoViewer.aspx", browser.Url.ToString());
            Assert.Equal("2", new Browser().Open(Vehicle + "3").Value("ACAddress"));

            // Yes stores the address together with its stored location.
            SaveAtStoredLocation(Vehicle + "3", NoLocation).Command("OnAssetLocationInfoPopupYes");
            Browser stored = new Browser().Open(Vehicle + "3");
            Assert.Equal(new[] { "3", "HARBOUR", "EAST", "10.5" }, new[] { stored.Value("ACAddress"), stored.Value("EBArea"), stored.Value("EBSubArea"), stored.Value("EBXCoord") });

            // Vehicle 3 is moved back to address 2 first, so the No answer starts from the same
            // state as the Yes answer did.
            ChooseAddress(stored, "2").Command("PreUpdateRule");
            SaveAtStoredLocation(Vehicle + "3", NoLocation).Command("OnAssetLocationInfoPopupNo");
            stored = new Browser().Open(Vehicle + "3");
            // No keeps the address change but saves the location as entered, so the area stays
            // empty.
            Assert.Equal(new[] { "3", "" }, new[] { stored.Value("ACAddress"), stored.Value("EBArea") });
        }

        [Fact]
        public void ADifferentLocationAsksWhichToKeepAndTheSameOneSaves()
        {
            string[] entered = { "EBArea", "WEST", "EBSubArea", "", "EBXCoord", "0" };
            // An entered location that differs from the one stored for address 3 opens the second
            // popup, which shows the entered area.
            Browser browser = SaveAtStoredLocation(Equipment + "5", entered);
            Assert.Contains("/AssetManagementApplet/AssetLocationInfoPopup2.aspx", browser.Url.ToString());
            Assert.Equal("WEST", browser.Value("EBEquipArea"));
            // Button1 keeps the entered area WEST and takes the rest from the stored location, as
            // the expected sub-area and X coordinate show.
            browser.Command("OnAssetLocationInfoPopup2Button1");
            Browser stored = new Browser().Open(Equipment + "5");
            Assert.Equal(new[] { "3", "WEST", "EAST", "11" }, new[] { stored.Value("ACAddress"), stored.Value("EBArea"), stored.Value("EBSubArea"), stored.Value("EBXCoord") });

            ChooseAddress(stored, "2").Command("PreUpdateRule");
            // Button2 takes the stored location whole, so HARBOUR replaces WEST.
            SaveAtStoredLocation(Equipment + "5", entered).Command("OnAssetLocationInfoPopup2Button2");
            Assert.Equal("HARBOUR", new Browser().Open(Equipment + "5").Value("EBArea"));

            ChooseAddress(new Browser().Open(Equipment + "5"), "2").Command("PreUpdateRule");
            // Button3 saves what was entered, which leaves the sub-area empty.
            SaveAtStoredLocation(Equipment + "5", entered).Command("OnAssetLocationInfoPopup2Button3");
            stored = new Browser().Open(Equipment + "5");
            Assert.Equal(new[] { "WEST", "" }, new[] { stored.Value("EBArea"), stored.Value("EBSubArea") });

            // Entering exactly the stored location of address 3 raises no popup: the save
            // completes and the page stays on the viewer.
            browser = SaveAtStoredLocation(Vehicle + "9", "EBArea", "HARBOUR", "EBSubArea", "EAST", "EBDistrict", "D2", "EBLocation", "BAY-1",
                "EBMapNumber", "M-40", "EBParcel", "", "EBXCoord", "10.5", "EBYCoord", "20.5", "EBZCoord", "0");
            Assert.Contains("FleetVehicleInfoViewer.aspx", browser.Url.ToString());
            Assert.Equal("3", new Browser().Open(Vehicle + "9").Value("ACAddress"));
        }
    }
}
