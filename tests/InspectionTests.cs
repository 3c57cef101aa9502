/*
 * Exercises the service inspection applets for vehicles and fleet equipment: creating an
 * inspection from an asset's InfoViewer with its type, required checks and observations, refusing
 * an asset of the wrong kind, walking the update page's six tabs and saving, searching and
 * deleting through the lookup, and opening a type's instructions. Applet names are appended to a
 * common FleetMgmt prefix, and keys are passed as key= in the query. Where a test needs what was
 * stored rather than what the page still holds, it reads the result back from a new Browser.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>Creating, updating, looking up and deleting service inspections, and a type's instructions.</summary>
    [Collection("site")]
    public class InspectionTests
    {
        private const string Applet = "/Applet.aspx?applet=Welririx.AssetManagement.FleetMgmt.";

        [Fact]
        public void CreatingFromTheInfoViewerStoresTheInspectionWithItsIndexesAndObservations()
        {
            // Creating from vehicle key 3 is expected to land on the vehicle create page with
            // ACAsset already set to 3.
            Browser browser = new Browser().Open("/Applet.aspx?applet=Welririx.AssetManagement.Fleet.FleetVehicleInfoViewerApplet&key=3")
                .Command("CreateServiceInspection");
            Assert.Contains("/FleetMgmtApplet/Vehicle/VEHCreateServiceInspection.aspx", browser.Url.ToString());
            Assert.Contains("<h1>Create a vehicle service inspection</h1>", browser.Html);
            Assert.Equal("3", browser.Value("ACAsset"));

            // A save made before any type is chosen must be refused with a message.
            browser.Command("DefaultUpdateRule");
            Assert.Contains("Choose an inspection type.", browser.Messages());

            // A command that carries an argument joins it with a bar; choosing type 2 fills the
            // description and the required checks.
            browser.Command("SelectInspectionType|2");
            Assert.Equal("Daily walkaround", browser.Value("description"));
            Assert.Equal(new[] { "Check the tyre pressure" }, browser.Rows("gdRequiredChecks").Single());
            // An observation must match a code and severity pair the type defines: TYR with MEDIUM
            // is refused, TYR with HIGH is accepted, and the empty comment appears as the fourth
            // cell.
            browser.Command("AddObservation", "EBObservationCode", "TYR", "EBSeverity", "MEDIUM");
            Assert.Contains("The inspection type defines no observation TYR of severity MEDIUM.", browser.Messages());
            browser.Command("AddObservation", "EBObservationCode", "TYR", "EBSeverity", "HIGH", "EBComponentType", "WHEEL");
            Assert.Equal(new[] { "TYR", "HIGH", "WHEEL", "" }, browser.Rows("gdObservations").Single());

            // The create page path is kept so the same Browser can reopen it after the save has
            // moved on.
            string createPage = browser.Url.PathAndQuery;
            // A successful save moves on to the update control, which must show the crew,
            // observations and checks just entered.
            browser.Command("DefaultUpdateRule", "scheduledDateEditBox", "2026-12-20", "crewEditBox", "Night shift", "ebUsageReading", "1234");
            Assert.Contains("VEHUpdateServiceInsp.ascx", browser.Url.ToString());
            Assert.Equal("Night shift", browser.Value("crewEditBox"));
            Assert.Equal(new[] { "TYR", "HIGH", "WHEEL", "" }, browser.Rows("gdObservations").Single());
            Assert.Equal(new[] { "Check the tyre pressure" }, browser.Rows("gdRequiredChecks").Single());
            // After the create page is reopened, the Usage tab is expected to list the vehicle's
            // two usage meters and still show the reading 1234 that was entered before.
            browser.Open(createPage).Command("DefaultUpdateRule").Command("SwapRule_Usage|tpUsage");
            Assert.Equal(new[] { "Odometer", "Engine hours" }, browser.Rows("gdResourceUsage").Select(r => r[0]));
            Assert.Equal("1234", browser.Value("ebUsageReading"));
        }

        [Fact]
        public void CreatingRefusesAnAssetOfAnotherKind()
        {
            // Opened with no key, the equipment create page has no asset yet; key 2, a vehicle in
            // these tests, is refused, while key 7 is accepted.
            Browser browser = new Browser().Open(Applet + "FEQCreateServiceInspApplet").Command("SelectInspectionType|3");
            Assert.Contains("<h1>Create a fleet equipment service inspection</h1>", browser.Html);
            browser.Command("DefaultUpdateRule", "ACAsset", "2");
            Assert.Contains("Choose a Fleet Equipment to inspect.", browser.Messages());

            browser.Command("DefaultUpdateRule", "ACAsset", "7");
            Assert.Contains("FEQUpdateServiceInsp.ascx", browser.Url.ToString());
            // Fleet equipment is expected to list a single usage meter, Run hours.
            browser.Command("SwapRule_Usage|tpUsage");
            Assert.Equal(new[] { "Run hours" }, browser.Rows("gdResourceUsage").Select(r => r[0]));
        }

        [Fact]
        public void UpdateWalksTheSixTabsAndSavesTheChanges()
        {
            Browser browser = new Browser().Open(Applet + "FEQUpdateServiceInspApplet&key=3");
            Assert.Equal("tpInformation", browser.CurrentTab());
            // Every swap must change the current tab and raise no message; Information comes last,
            // so the walk ends on the tab it started from.
            foreach (string tab in new[] { "Safety", "Attachments", "Comments", "Usage", "Schedules", "Information" })
            {
                browser.Command("SwapRule_" + tab + "|tp" + tab);
                Assert.Equal("tp" + tab, browser.CurrentTab());
                Assert.Empty(browser.Messages());
            }
            browser.Command("SwapRule_Schedules|tpSchedules");
            // The save is made from the Schedules tab, and a new Browser then reopens inspection 3
            // to read the stored values.
            browser.Command("DefaultUpdateRule", "completedDateEditBox", "2026-10-12", "crewEditBox", "Workshop");

            browser = new Browser().Open(Applet + "FEQUpdateServiceInspApplet&key=3").Command("SwapRule_Schedules|tpSchedules");
            Assert.Equal("2026-10-12", browser.Value("completedDateEditBox"));
            Assert.Equal("Workshop", browser.Value("crewEditBox"));
        }

        [Fact]
        public void LookupSearchesByFieldsAndDateRangesOfItsAssetTypeAndDeletes()
        {
            // The single row for asset 2 is compared whole, including both dates.
            Browser browser = new Browser().Open(Applet + "VEHLookupServiceInspApplet").Command("PerformSearch", "acAsset", "2");
            Assert.Equal(new[] { "2", "2", "VEH-100", "2026-11-02", "2026-11-03" }, browser.Rows("gLookupInsp").Single());

            // The asset field is posted empty so the date range is the only filter; the range
            // bounds are posted as srSchedDate$From and srSchedDate$To.
            browser.Command("PerformSearch", "acAsset", "", "srSchedDate$From", "2026-11-01", "srSchedDate$To", "2026-11-30");
            Assert.Equal("2", browser.Rows("gLookupInsp").Single()[0]);

            // Inspection 3 belongs to fleet equipment, so the vehicle lookup is expected to find
            // nothing for it.
            browser.Command("PerformSearch", "srSchedDate$From", "", "srSchedDate$To", "", "ebInspNum", "3");
            Assert.Empty(browser.Rows("gLookupInsp"));

            // The inspection to delete is created here for vehicle 4; Single then requires it to
            // be the only inspection found for asset 4.
            new Browser().Open(Applet + "VEHCreateServiceInspApplet&key=4").Command("SelectInspectionType|2").Command("DefaultUpdateRule");
            string number = browser.Command("PerformSearch", "ebInspNum", "", "acAsset", "4").Rows("gLookupInsp").Single()[0];
            // Deleting empties the current grid, and a search by number in a new Browser confirms
            // the row is gone from storage.
            Assert.Empty(browser.Command("DeleteSelected|" + number).Rows("gLookupInsp"));
            Assert.Empty(new Browser().Open(Applet + "VEHLookupServiceInspApplet").Command("PerformSearch", "ebInspNum", number).Rows("gLookupInsp"));
        }

        [Fact]
        public void TheInfoButtonShowsTheInstructionsOfTheType()
        {
            // The instructions view is opened from the update page of inspection 3 and must show
            // that type's instruction text.
            Browser browser = new Browser().Open(Applet + "FEQUpdateServiceInspApplet&key=3").Command("OpenInstructions");
            Assert.Contains("InspectionInstructions.ascx", browser.Url.ToString());
            Assert.Contains("Drain the condensate, check the belts.", browser.Html);
        }
    }
}
