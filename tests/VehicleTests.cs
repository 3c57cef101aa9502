/*
 * Checks the vehicle lookup and info-viewer applets against vehicle 2 (VEH-100) on the shared
 * site. Tabs are switched with Rule_ commands that also name the target tab, and CurrentTab and
 * Value read back the visible tab and field contents.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class VehicleTests
    {
        private const string Lookup = "/Applet.aspx?applet=Welririx.AssetManagement.Fleet.LookupFleetVehicle";
        private const string InfoViewer = "/Applet.aspx?applet=Welririx.AssetManagement.Fleet.FleetVehicleInfoViewerApplet&key=";

        [Fact]
        public void LookupFillsTheGridWithMatchingVehiclesAndShowsTheList()
        {
            Browser browser = new Browser().Open(Lookup);
            Assert.Contains("FleetVehicleLookup.ascx", browser.Url.ToString());
            Assert.Equal("Search", browser.CurrentTab());

            // Lower-case partial criteria "veh" and "nor" must find VEH-100, and the search
            // switches from the Search tab to the List tab.
            browser.Command("PerformSearch", "UnitID", "veh", "EBArea", "nor");

            Assert.Equal("List", browser.CurrentTab());
            Assert.Equal(new[] { "VEH-100" }, browser.Rows("gdSearch").Select(r => r[0]));
        }

        [Fact]
        public void InfoViewerOpensOnTheVehicleWithLocationTabAndUnitsOfTheirGroups()
        {
            Browser browser = new Browser().Open(InfoViewer + "2");

            Assert.Contains("/FleetApplet/Vehicle/FleetVehicleInfoViewer.aspx", browser.Url.ToString());
            Assert.Equal("VEH-100", browser.Value("EBUnitID"));
            Assert.Equal("swpLocation", browser.CurrentTab());
            Assert.Equal("NORTH", browser.Value("EBArea"));
            Assert.Equal("KG", browser.Value("ddbGVWeight"));
            // Section limits the markup to the weight dropdown, so its unit options are checked
            // without matching other selects.
            Assert.Contains("Pounds", Section(browser.Html, "ddbGVWeight"));
            Assert.DoesNotContain("Hours", Section(browser.Html, "ddbGVWeight"));
        }

        [Fact]
        public void EachTabLoadsItsViewAndAssociatedShowsTheSafetyMessages()
        {
            Browser browser = new Browser().Open(InfoViewer + "2");

            browser.Command("Rule_swpAssociated|swpAssociated");
            Assert.Equal("swpAssociated", browser.CurrentTab());
            Assert.Equal(new[] { "Chock the wheels before tipping." }, browser.Rows("gdSafetyMessages").Select(r => r[0]));

            browser.Command("Rule_swpNamePlate|swpNamePlate");
            Assert.Equal("swpNamePlate", browser.CurrentTab());
            Assert.Equal("AB-1234", browser.Value("EBLicense"));

            // These tabs are only checked to show themselves without any message.
            foreach (string tab in new[] { "Structural", "PerfInds", "Attach", "Comments", "Tires", "Location" })
            {
                browser.Command("Rule_swp" + tab + "|swp" + tab);
                Assert.Equal("swp" + tab, browser.CurrentTab());
                Assert.Empty(browser.Messages());
            }
        }

        private static string Section(string html, string selectId)
        {
            // Returns the markup from the select's id attribute up to the next </select>.
            int start = html.IndexOf("id=\"" + selectId + "\"");
            return html.Substring(start, html.IndexOf("</select>", start) - start);
        }
    }
}
