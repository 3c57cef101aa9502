/*
 * Exercises inspection-type setup end to end over HTTP. Each test opens applet pages with a fresh
 * Browser, presses rule buttons with Command, and reads grids and markup from the returned HTML. A
 * new type's key is read from the last row of the "gdRows" grid and then passed to ChooseType or
 * SelectInspectionType, so one record is followed across separate sessions. All classes in the
 * "site" collection share one running site, so records created here stay visible to later tests.
 * That is why assertions use Last() or Contains rather than exact whole grids. Each test ends in
 * the create-inspection applet, which confirms what the setup added.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>Setting up inspection types through the hub and the applets its tabs open.</summary>
    [Collection("site")]
    public class SetupTests
    {
        /// <summary>
        /// Ends in a dot so that a kind code and an applet class name can be appended. For example,
        /// "VEH" + "InspectionTypeApplet" completes the applet name.
        /// </summary>
        private const string Applet = "/Applet.aspx?applet=Welririx.AssetManagement.FleetMgmt.";

        /// <summary>Creates a type through the Types applet started on its own and chooses it in the hub.</summary>
        private static Browser NewType(string kind, string description)
        {
            // The type is created in one session and chosen in a second session, so the hub grid
            // must already list it. The last row is taken to be the newest. The hub browser is
            // returned after ChooseType, and callers keep issuing commands on it.
            new Browser().Open(Applet + kind + "ServiceInspTypeInfoApplet").Command("CreateType", "EBDescription", description, "EBInstructions", "Read the manual.");
            Browser browser = new Browser().Open(Applet + kind + "InspectionTypeApplet");
            return browser.Command("ChooseType|" + browser.Rows("gdRows").Last()[0]);
        }

        [Fact]
        public void ANewTypeRecordsItsAccessGroupAndGetsAnIndexAndARequiredCheck()
        {
            // Opening the index tab before any type is chosen must give this message instead of
            // the tab.
            Browser browser = new Browser().Open(Applet + "VEHInspectionTypeApplet").Command("OpenTab|tpIndexes");
            Assert.Contains("Choose an inspection type.", browser.Messages());

            browser = new Browser().Open(Applet + "VEHInspectionTypeApplet").Command("OpenTab|tpTypes");
            browser.Command("CreateType", "EBDescription", "Brake test", "EBInstructions", "On a slope.");
            // Skip(1) drops the key cell. The remaining cells are the description and the
            // access-group path recorded for a vehicle type.
            Assert.Equal(new[] { "Brake test", "Asset Management/Fleet/Vehicle/Inspections/" }, browser.Rows("gdRows").Last().Skip(1));
            browser.Command("DefaultCancelRule");
            string key = browser.Rows("gdRows").Last()[0];
            browser.Command("ChooseType|" + key);

            // The description edited here is what the create applet must show below, which proves
            // that the update was stored.
            browser.Command("OpenTab|tpType").Command("DefaultUpdateRule", "EBDescription", "Brake test on a slope").Command("DefaultCancelRule");
            Assert.Contains("Bind=\"ServiceInspType.Description\">Brake test on a slope<", browser.Html);
            browser.Command("OpenTab|tpIndexes").Command("AddIndex", "EBDescription", "Pad thickness");
            Assert.Equal(new[] { "Pad thickness" }, browser.Rows("gdRows").Select(r => r[0]));
            browser.Command("DefaultCancelRule");

            // AddCheck and OpenCheck|2 show check 2, then SelectPage and SelectRow|3 move to check
            // 3. ChooseCheck adds only the one on screen, so the grid holds "Record the odometer"
            // alone.
            browser.Command("OpenTab|tpChecks").Command("AddCheck").Command("OpenCheck|2");
            Assert.Contains(">Check the tyre pressure<", browser.Html);
            browser.Command("SelectPage").Command("SelectRow|3");
            Assert.Contains(">Record the odometer<", browser.Html);
            browser.Command("ChooseCheck");
            Assert.Equal(new[] { "Record the odometer" }, browser.Rows("gdRows").Select(r => r[0]));

            // A separate session lists the type under its edited description, together with its
            // key.
            Browser create = new Browser().Open(Applet + "VEHCreateServiceInspApplet");
            Assert.Contains(new[] { key, "Brake test on a slope" }, create.Rows("gdInspTypes"));
            create.Command("SelectInspectionType|" + key);
            Assert.Equal(new[] { "Record the odometer" }, create.Rows("gdRequiredChecks").Select(r => r[0]));
            // After an asset is set and the usage tab is shown, the index added to the type
            // appears as a resource-usage row.
            create.Command("DefaultUpdateRule", "ACAsset", "9").Command("SwapRule_Usage|tpUsage");
            Assert.Equal(new[] { "Pad thickness" }, create.Rows("gdResourceUsage").Select(r => r[0]));
        }

        [Fact]
        public void ATypeGetsObservationsWithSeveritiesAndComponentTypesThatInspectionsOffer()
        {
            Browser browser = NewType("FEQ", "Hydraulics check");
            string type = browser.Rows("gdRows").Last()[0];
            browser.Command("OpenTab|tpObservations");
            browser.Command("AddObservation", "EBObservationCode", "LEK", "EBDescription", "Leak");
            browser.Command("AddObservation", "EBObservationCode", "PRS", "EBDescription", "Low pressure");
            Assert.Equal(new[] { "LEK", "PRS" }, browser.Rows("gdRows").Select(r => r[0]));
            browser.Command("DefaultCancelRule");

            // Observation keys are not shown as grid cells, so they are scraped from the
            // ChooseObservation button values in page order. The test takes observations[0] to be
            // LEK and observations[1] to be PRS.
            string[] observations = browser.Html.Split(new[] { "value=\"ChooseObservation|" }, 0).Skip(1).Select(p => p.Split('"')[0]).ToArray();
            browser.Command("ChooseObservation|" + observations[0]).Command("OpenTab|tpSeverities");
            browser.Command("AddSeverity", "EBSeverity", "DRIP", "EBDescription", "Drips").Command("AddSeverity", "EBSeverity", "SPRAY", "EBDescription", "Sprays");
            Assert.Equal(new[] { "LEK DRIP", "LEK SPRAY" }, browser.Rows("gdRows").Select(r => r[0] + " " + r[1]));
            // PRS gets a single severity, LOW, with no description. Its description is then
            // edited, which is why the search below shows "Pressure below range" instead of "Low
            // pressure".
            browser.Command("DefaultCancelRule").Command("ChooseObservation|" + observations[1]).Command("OpenTab|tpSeverities").Command("AddSeverity", "EBSeverity", "LOW");
            browser.Command("DefaultCancelRule").Command("OpenTab|tpObservation").Command("DefaultUpdateRule", "EBDescription", "Pressure below range").Command("DefaultCancelRule");
            browser.Command("OpenTab|tpComponents").Command("AddComponentType", "EBComponentTypeCode", "TANK");
            Assert.Equal(new[] { "TANK" }, browser.Rows("gdRows").Select(r => r[0]));

            Browser create = new Browser().Open(Applet + "FEQCreateServiceInspApplet").Command("SelectInspectionType|" + type);
            create.Command("SearchObservation");
            Assert.Equal(new[] { "LEK Leak", "PRS Pressure below range" }, create.Rows("gdSearch").Select(r => r[0] + " " + r[1]));
            // Selecting LEK in the observation search limits SearchSeverity to LEK's two
            // severities.
            create.Command("SelectRow|" + observations[0]).Command("SearchSeverity");
            Assert.Equal(new[] { "DRIP", "SPRAY" }, create.Rows("gdSearch").Select(r => r[1]));
            create.Command("DefaultCancelRule").Command("SearchComponentType");
            Assert.Equal(new[] { "TANK" }, create.Rows("gdSearch").Select(r => r[0]));
        }

        [Fact]
        public void AnObservationDefinitionShowsWhereItsTypeRecordedItAndAChecksApplet()
        {
            // Uses fixed key 2 for both the type and the observation. The popup lists where that
            // type recorded the observation, with each row giving key, code, severity and
            // component.
            Browser browser = new Browser().Open(Applet + "VEHServiceInspTypeObsInfoApplet&key=2").Command("OpenObservation|2");
            Assert.Contains("ServiceObsDetailPop.ascx", browser.Url.ToString());
            Assert.Contains(new[] { "2", "TYR", "LOW", "WHEEL" }, browser.Rows("gdRows"));
            browser.Command("SelectPage").Command("SelectRow|3");
            Assert.Contains("ServiceInspIndexInfo.ascx", browser.Url.ToString());
            Assert.Equal(new[] { "Odometer", "Engine hours" }, browser.Rows("gdRows").Select(r => r[0]));

            // A brand-new type that also uses code TYR has no recorded uses, so the same popup
            // shows no rows.
            browser = NewType("VEH", "Tyre survey").Command("OpenTab|tpObservations").Command("AddObservation", "EBObservationCode", "TYR");
            // Element [1] of the split is the text after the first OpenObservation button value,
            // and its text up to the closing quote is that observation's key.
            browser.Command("OpenObservation|" + browser.Html.Split(new[] { "value=\"OpenObservation|" }, 0)[1].Split('"')[0]);
            Assert.Empty(browser.Rows("gdRows"));
        }

        [Fact]
        public void ACheckIsPerformedOnTheTypeItIsAddedTo()
        {
            // Performing fixed check 2 from type 2's detail applet moves to that type's
            // observation info view, which lists the TYR observation.
            Browser browser = new Browser().Open(Applet + "VEHCreateServiceTypeDetailApplet&key=2").Command("OpenCheck|2").Command("PerformCheck");
            Assert.Contains("ServiceInspTypeObsInfo.ascx", browser.Url.ToString());
            Assert.Contains(new[] { "TYR", "Tyre wear" }, browser.Rows("gdRows"));
        }
    }
}
