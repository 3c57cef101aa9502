/*
 * Covers the observation control reached from an inspection's update page and the three searches
 * that fill its code, severity and component type. Pick runs a search command and then chooses a
 * row with SelectRow, the way a user fills a field from a popup search. Observations are checked
 * against the code and severity pairs the inspection type defines, and again through the
 * gdObservations grid after saving.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>Adding observations to an inspection, and the searches that pick their fields.</summary>
    [Collection("site")]
    public class ObservationTests
    {
        private const string Applet = "/Applet.aspx?applet=Welririx.AssetManagement.FleetMgmt.";

        /// <summary>
        /// The row value passed to SelectRow is a number for the observation and severity searches
        /// but the code itself for component types, as the calls below show.
        /// </summary>
        private static Browser Pick(Browser browser, string search, string row)
        {
            return browser.Command(search).Command("SelectRow|" + row);
        }

        [Fact]
        public void ObservationsPickedThroughTheSearchesAreSavedAndListed()
        {
            Browser browser = new Browser().Open(Applet + "VEHUpdateServiceInspApplet&key=4").Command("CreateObservation");
            Assert.Contains("CreateServiceInspObs.ascx", browser.Url.ToString());
            Pick(browser, "SearchObservation", "2");
            Assert.Equal("TYR", browser.Value("EBObservationCode"));
            // The comment is posted before the remaining picks, so the final check also shows that
            // those picks keep it.
            browser.Post("EBObsComments", "front left");
            Pick(browser, "SearchSeverity", "3");
            Pick(browser, "SearchComponentType", "BRAKE");
            // Values are read in the order of the field names and compared with the expected row.
            Assert.Equal(new[] { "TYR", "HIGH", "BRAKE", "front left" }, new[] { "EBObservationCode", "EBSeverity", "EBComponentType", "EBObsComments" }.Select(browser.Value));
            browser.Command("DefaultUpdateRule");
            Assert.Contains("VEHUpdateServiceInsp.ascx", browser.Url.ToString());
            // Contains allows other rows in the grid, so only the presence of the new observation
            // is checked.
            Assert.Contains(new[] { "TYR", "HIGH", "BRAKE", "front left" }, browser.Rows("gdObservations"));
        }

        [Fact]
        public void AnObservationThatTheTypeDoesNotDefineIsRefused()
        {
            Browser browser = new Browser().Open(Applet + "FEQUpdateServiceInspApplet&key=3").Command("CreateObservation");
            // The type of inspection 3 defines no LOW severity for TYR, so the save is refused,
            // and cancelling returns without adding anything.
            browser.Command("DefaultUpdateRule", "EBObservationCode", "TYR", "EBSeverity", "LOW");
            Assert.Contains("The inspection type defines no observation TYR of severity LOW.", browser.Messages());
            browser.Command("DefaultCancelRule");
            Assert.Empty(browser.Rows("gdObservations"));

            // BLT with HIGH is a pair the type defines, so this attempt saves and becomes the only
            // row.
            browser.Command("CreateObservation").Command("DefaultUpdateRule", "EBObservationCode", "BLT", "EBSeverity", "HIGH", "EBComponentType", "BELT");
            Assert.Equal(new[] { "BLT", "HIGH", "BELT", "" }, browser.Rows("gdObservations").Single());
        }

        [Fact]
        public void ObservationSearchReturnsOnlyItsTypesObservations()
        {
            // The order of the results is part of what is checked.
            Assert.Equal(new[] { "TYR", "LGT" }, new Browser().Open(Applet + "VEHServiceObsSearchApplet&key=2").Rows("gdSearch").Select(r => r[0]));
            Assert.Equal(new[] { "BLT" }, new Browser().Open(Applet + "FEQServiceObsSearchApplet&key=3").Rows("gdSearch").Select(r => r[0]));
        }

        [Fact]
        public void SeveritySearchFiltersByObservationCodeOnlyWhenOneIsGiven()
        {
            Browser browser = new Browser().Open(Applet + "VEHServiceObsSeveritySearchApplet&key=2");
            // Opened on its own, with no observation code given, the severity search lists every
            // pair; from the observation control with TYR entered, only the TYR severities remain.
            Assert.Equal(new[] { "TYR LOW", "TYR HIGH", "LGT LOW" }, browser.Rows("gdSearch").Select(r => r[0] + " " + r[1]));

            browser = new Browser().Open(Applet + "VEHUpdateServiceInspApplet&key=4").Command("CreateObservation");
            browser.Command("SearchSeverity", "EBObservationCode", "TYR");
            Assert.Equal(new[] { "TYR LOW", "TYR HIGH" }, browser.Rows("gdSearch").Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void ComponentTypeSearchOffersTheAssetsLinkedTypesAndThoseOfTheInspectionType()
        {
            Browser browser = new Browser().Open(Applet + "VEHUpdateServiceInspApplet&key=4").Command("CreateObservation").Command("SearchComponentType");
            // The list is expected to give the component types linked to the asset together with
            // those of the inspection type, in this order.
            Assert.Equal(new[] { "WHEEL", "BRAKE" }, browser.Rows("gdSearch").Select(r => r[0]));
            Assert.Equal(new[] { "BELT" }, new Browser().Open(Applet + "FEQCompTypeSearchApplet&key=3").Rows("gdSearch").Select(r => r[0]));
        }
    }
}
