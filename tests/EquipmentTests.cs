/*
 * Drives the fleet equipment and vehicle applets through a Browser and checks what the pages show:
 * the equipment lookup by field and by parent unit, the InfoViewer tabs and subunit grid, stepping
 * between several keys, creating new assets, and whether the install and remove forms render every
 * control their code-behind declares. Each test opens Browser instances on applet URLs, chains
 * Command and Post calls, and reads the results through Value, Rows and CurrentTab. The Collection
 * attribute places these tests in the xUnit collection named site, so they never run in parallel
 * with other tests of that collection.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>Fleet equipment lookup and InfoViewer, creating assets, and the install and remove forms.</summary>
    [Collection("site")]
    public class EquipmentTests
    {
        private const string Lookup = "/Applet.aspx?applet=Welririx.AssetManagement.Fleet.LookupFleetEquipment";
        /// <summary>
        /// The URL ends in key= so that a test can append one key or a comma-separated list of
        /// keys, as the navigation test does.
        /// </summary>
        private const string InfoViewer = "/Applet.aspx?applet=Welririx.AssetManagement.Fleet.FleetEquipmentInfoViewerApplet&key=";

        [Fact]
        public void LookupFindsEquipmentByItsFieldsAndBySubunitOf()
        {
            // A search is expected to switch the page to its List tab, and the text gen is
            // expected to match only FEQ-330 in the first column of gdSearch.
            Browser browser = new Browser().Open(Lookup).Command("PerformSearch", "EBDescription", "gen");
            Assert.Equal("List", browser.CurrentTab());
            Assert.Equal(new[] { "FEQ-330" }, browser.Rows("gdSearch").Select(r => r[0]));

            // The description is posted empty before SubunitOf is set to 5, so the single expected
            // row, FEQ-310, comes from the parent filter alone.
            browser.Command("PerformSearch", "EBDescription", "", "ACSubunitOf", "5");
            Assert.Equal(new[] { "FEQ-310" }, browser.Rows("gdSearch").Select(r => r[0]));
        }

        [Fact]
        public void InfoViewerOpensWithItsTabsAndListsTheSubunits()
        {
            Browser browser = new Browser().Open(InfoViewer + "5");
            Assert.Contains("/FleetApplet/Equipment/FleetEquipmentInfoViewer.aspx", browser.Url.ToString());
            Assert.Equal("swpLocation", browser.CurrentTab());
            Assert.Equal("YR", browser.Value("ddbExpLifeUOM"));
            Assert.Equal("HR", browser.Value("ddbMtbfUOM"));

            // Tab commands take the form Rule_name|name; the safety message is checked on the
            // Associated tab before the test moves to Subunits.
            browser.Command("Rule_swpAssociated|swpAssociated");
            Assert.Equal(new[] { "Release the pressure before service." }, browser.Rows("gdSafetyMessages").Select(r => r[0]));

            browser.Command("Rule_swpSubunits|swpSubunits");
            Assert.Equal("swpSubunits", browser.CurrentTab());
            // Single also requires key 5 to have exactly one subunit, and its row is compared cell
            // by cell.
            Assert.Equal(new[] { "FEQ-310", "Hose reel", "HOS", "Hose reel", "6" }, browser.Rows("gdSubunits").Single());
        }

        [Fact]
        public void NextAndPreviousShowEachKeyWithItsOwnSubunits()
        {
            // With three keys the viewer starts on the first one, and the Subunits tab stays open
            // so that each step can check that grid.
            Browser browser = new Browser().Open(InfoViewer + "5,7,10").Command("Rule_swpSubunits|swpSubunits");
            Assert.Equal("FEQ-300", browser.Value("EBUnitID"));

            // The values 1 and 2 select the second and third keys of the list, and posting 1 again
            // goes back, which shows the subunit grid follows each key rather than keeping the
            // last one.
            browser.Post("__nav", "1");
            Assert.Equal("FEQ-320", browser.Value("EBUnitID"));
            Assert.Equal(new[] { "FEQ-330" }, browser.Rows("gdSubunits").Select(r => r[0]));

            browser.Post("__nav", "2");
            Assert.Equal("FEQ-340", browser.Value("EBUnitID"));
            Assert.Empty(browser.Rows("gdSubunits"));

            browser.Post("__nav", "1");
            Assert.Equal("FEQ-320", browser.Value("EBUnitID"));
            Assert.Equal(new[] { "FEQ-330" }, browser.Rows("gdSubunits").Select(r => r[0]));
        }

        [Fact]
        public void TheCreateAssetActionOpensAnEmptyAssetThatSavingInserts()
        {
            new Browser().Open(InfoViewer + "10").Command("PreUpdateRule");
            // CreateAsset is expected to stay on the same InfoViewer page but with an empty unit
            // ID and no subunits.
            Browser browser = new Browser().Open(InfoViewer + "5").Command("CreateAsset").Command("Rule_swpSubunits|swpSubunits");
            Assert.Contains("/FleetApplet/Equipment/FleetEquipmentInfoViewer.aspx", browser.Url.ToString());
            Assert.Equal("", browser.Value("EBUnitID"));
            Assert.Empty(browser.Rows("gdSubunits"));
            browser.Command("PreUpdateRule", "EBUnitID", "FEQ-900", "EBDescription", "Crane");
            // A separate Browser searches the lookup for the new unit ID, so the insert has to
            // have reached storage; column 1 of gdSearch holds the description.
            Assert.Equal(new[] { "Crane" }, new Browser().Open(Lookup).Command("PerformSearch", "EBUnitID", "FEQ-900").Rows("gdSearch").Select(r => r[1]));
            Assert.Empty(browser.Rows("gdSubunits"));
            // Once saved, the new asset has a key, so an inspection created from it must carry a
            // nonzero ACAsset.
            Assert.NotEqual("0", browser.Command("CreateServiceInspection").Value("ACAsset"));

            // The same flow for vehicles; the last check confirms that creating from key 2 left
            // that vehicle's own unit ID, VEH-100, unchanged.
            browser = new Browser().Open("/Applet.aspx?applet=Welririx.AssetManagement.Fleet.FleetVehicleInfoViewerApplet&key=2").Command("CreateAsset");
            Assert.Equal("", browser.Value("EBUnitID"));
            browser.Command("PreUpdateRule", "EBUnitID", "VEH-900", "EBDescription", "Road roller");
            Browser found = new Browser().Open("/Applet.aspx?applet=Welririx.AssetManagement.Fleet.LookupFleetVehicle").Command("PerformSearch", "UnitID", "VEH-900");
            Assert.Equal(new[] { "Road roller" }, found.Rows("gdSearch").Select(r => r[1]));
            Assert.Equal("VEH-100", new Browser().Open("/Applet.aspx?applet=Welririx.AssetManagement.Fleet.FleetVehicleInfoViewerApplet&key=2").Value("EBUnitID"));
        }

        [Fact]
        public void InstallAndRemoveFormsOpenWithEveryControlTheirCodeDeclares()
        {
            // Each form path is opened under /FleetApplet/ and also mapped by file name to its
            // code-behind file under src/Fleet.
            foreach (string form in new[] { "Vehicle/InstallVehicle", "Vehicle/RemoveVehicle", "Equipment/InstallFleetEquipment", "Equipment/RemoveFleetEquipment" })
            {
                Browser browser = new Browser().Open("/FleetApplet/" + form + ".aspx");
                string code = File.ReadAllText(Path.Combine(SiteFixture.Root, "src", "Fleet", Path.GetFileName(form) + ".aspx.cs"));
                // Every field declared as protected Type name; must appear in the page HTML as an
                // id attribute with exactly that name.
                foreach (Match field in Regex.Matches(code, @"protected [\w.]+ (\w+);"))
                {
                    Assert.Contains("id=\"" + field.Groups[1].Value + "\"", browser.Html);
                }
            }
        }
    }
}
