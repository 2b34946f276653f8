/*
 * Tests run the "Daily Rounds" worksheet on a signed-in phone and check both the screen and the
 * app's own state. Get resolves services from the app's Unity container. Pending counts the rows
 * queued for upload through the database service. Cell reads a column straight from the current
 * page's view model. Open signs in and can move the worksheet date back, so each test works on its
 * own day. Restart disposes the current page before Start. The online save test also reads the
 * platform's journal file to check the GPS data sent with the cells.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;
using Newtonsoft.Json.Linq;
using Prism.Unity;
using Unity;
using Xamarin.Forms;
using Xunit;

namespace LorlaNor.Tests
{
    /// <summary>Worksheet entry on the phone: the seeded operator's "Daily Rounds" of North Plant.
    /// Each test works on a day of its own, so rows other tests save on the shared platform don't meet.</summary>
    public class WorksheetTests : PhoneTest, IDisposable
    {
        // A phone put away leaves its page, so the page's view model stops listening to the
        // messages of the next test's pages.
        public void Dispose() => Phone.Screen.Current?.SendDisappearing();

        void Restart()
        {
            // The old page gets its disappearing call before the app starts again, so its view
            // model stops listening to the new pages' messages.
            Dispose();
            Start();
        }

        /// <summary>
        /// The flow entry is found by this placeholder text in parentheses, the same way other
        /// fields are found by "(Comment)" or "(Odor)".
        /// </summary>
        const string Flow = "(Influent Flow (MGD))";

        void Open(int daysBack = 0)
        {
            SignIn();
            Tap("Daily Rounds");
            // The date command gets the date field found by N and a yyyy-MM-dd date. For example,
            // Open(5) picks the date five days before today.
            if (daysBack > 0) Do($"date {N("] date ")} {DateTime.Today.AddDays(-daysBack):yyyy-MM-dd}");
        }

        /// <summary>
        /// The quoted label matches the Save button itself and not other text that contains "Save".
        /// </summary>
        void Save() => Tap("button \"Save\"");

        /// <summary>
        /// Phone.App is cast to App to reach its container, which is then cast to
        /// UnityContainerExtension so its Instance can resolve the service.
        /// </summary>
        T Get<T>() => ((UnityContainerExtension)((App)Phone.App).Container).Instance.Resolve<T>();

        int Pending()
        {
            // The query is started for the signed-in user's id and not awaited here.
            var rows = Get<IDatabase>().GetAllPendingRowsByUserIdAsync(Get<IEssentialService>().UserId);
            Phone.Loop.RunUntilIdle(); // the database answers on the phone's loop
            // Result is read only after the loop has gone idle.
            return rows.Result.Count;
        }

        /// <summary>
        /// First throws if no column has that name, so the helper only works while the worksheet
        /// page is current.
        /// </summary>
        WSRowModel Cell(string name) =>
            ((LorlaNor.ViewModels.Dashboard.SpreadsheetDetailsPageViewModel)Phone.Screen.Current.BindingContext).WorksheetColumnsItemSource.First(c => c.ColumnName == name);

        [Fact]
        public void OpeningAWorksheetShowsItsColumnsAndAsksBeforeADateChangeLosesEdits()
        {
            Open();
            Assert.Contains("SpreadsheetDetailsPage \"Daily Rounds\"", Screen);
            Assert.Contains("North Plant / Influent / Flow meter", Screen);
            Assert.Contains("MGD", Screen);
            Assert.Contains("radio ( ) Turbid", Screen);           // 3 values: radio
            Assert.Contains("picker \"Weather\"", Screen);          // 5 values: picker
            Assert.Contains("entry \"\" (Odor)", Screen);           // loose: custom picker
            Assert.DoesNotContain("Removal %", Screen);             // computed
            Assert.DoesNotContain("Monthly Total Flow", Screen);    // output
            Assert.Contains("5 columns", Screen);
            // Typing a value makes the page dirty, so tapping the calendar asks first. Answering
            // "no" keeps the typed 21.
            Type(Flow, "21");
            Tap("image (calendar)");
            AssertLogged("Unsaved changes will be lost");
            Do("no");
            Assert.Contains("entry \"21\"", Screen);

            // A date pick loads its row once: the columns line up, so an edit of a later column asks too.
            Do($"date {N("] date ")} {DateTime.Today.AddDays(-1):yyyy-MM-dd}");
            Assert.Contains("5 columns", Screen);
            Do($"pick {N("picker \"Weather\"")} 3");
            Tap("image (calendar)");
            // The first prompt is still in the log, so a count of 2 shows that editing Weather
            // after the date change asked again.
            Assert.Equal(2, Regex.Matches(Log.ToString(), "Unsaved changes will be lost").Count);
            Do("no");
        }

        [Fact]
        public void SavingOnlineStoresTheRowOnThePlatform()
        {
            // The position is set before the worksheet opens, so the saved cells carry it.
            Do("gps 45.5 -73.6");
            Open(5);
            Type(Flow, "55");
            Tap("radio ( ) Cloudy");
            Do($"pick {N("picker \"Weather\"")} 2");
            // The arrow opens the Odor column's custom picker, and "Chlorine" is chosen from it.
            Tap("tap: image (arrow_drop_down)");
            Tap("Chlorine");
            Save();
            Tap("Continue");
            AssertLogged("\"Daily Rounds\" Data saved successfully.");
            Assert.Contains("image (cloud)", Screen);
            // The typed, radio and custom-picker cells' audit events carry the phone's position (x longitude, y latitude).
            var journal = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LorlaNor.Platform", "journal.jsonl");
            // The journal's last line is the row just saved. Each cell's first audit event point
            // is keyed by its column number.
            var points = JObject.Parse(File.ReadLines(journal).Last()).SelectTokens("rows.items.*.cells[*]")
                .ToDictionary(c => (int)c["columnNumber"], c => c.SelectToken("cellDatas[0].auditEvents[0].gis.point2D"));
            // Columns 1, 2 and 4 are the typed, radio and custom-picker cells. Each one is
            // compared as an (x, y) pair, so -73.6 is the longitude and 45.5 the latitude.
            foreach (var column in new[] { 1, 2, 4 }) Assert.Equal((-73.6f, 45.5f), ((float)points[column]["x"], (float)points[column]["y"]));
            // Nothing was changed since the last save, so a second Save is refused.
            Save();
            AssertLogged("There is nothing to save.");
            // 56 is typed and then abandoned, so after the restart the row still reads 55.
            Type(Flow, "56");
            Tap("back_arrow");
            AssertLogged("Unsaved changes will be lost");
            Do("no");

            Restart();
            Open(5);
            Assert.Contains("entry \"55\"", Screen);
            Assert.Contains("radio (o) Cloudy", Screen);
            Assert.Contains("picker \"Weather\": \"Rain\"", Screen);
            Assert.Contains("entry \"Chlorine\" (Odor)", Screen);
        }

        [Fact]
        public void SubmissionCheckCancelKeepsEditsAndDontShowAgainTurnsTheSwitchOff()
        {
            // The service changes the flag itself, also with no drawer listening to it.
            var essentials = Get<IEssentialService>();
            // The flag is set true and then switched off through the service while no page is
            // open, to show that the service changes the flag itself.
            essentials.IsSubmissionCheckRequired = true;
            essentials.ChangeSubmissionCheckFlag(false);
            Assert.False(essentials.IsSubmissionCheckRequired);

            Open(45);
            Type("(Comment)", "partial-entry");
            Save();
            // Only the comment is filled in, so the check counts 1 of the 5 measurements.
            Assert.Contains("1 out of 5 measurements", Screen);
            Tap("Cancel");
            Assert.Contains("entry \"partial-entry\"", Screen);
            Assert.DoesNotContain("Data saved", Log.ToString());
            Save();
            // "check 1" is ticked on the second check, before Continue, and afterwards the
            // drawer's switch shows as off.
            Do("check 1");
            Tap("Continue");
            AssertLogged("Data saved successfully.");
            Do("menu");
            Assert.Contains("switch off", Screen);
        }

        [Fact]
        public void SavingOfflineQueuesTheRowAndTheSyncIconSendsIt()
        {
            Open(40);
            Do("net off");
            Type(Flow, "30");
            // 30 is within the goal, so the goal icon appears, just as in
            // LimitsGiveIconsAndColours.
            Assert.Contains("image (goal_limit)", Screen);
            Type("(Comment)", "queued-offline");
            Save();
            Tap("Continue");
            AssertLogged("The device is offline. Data has been saved on the device");
            Assert.Contains("image (cloud_off)", Screen);
            // One row is queued on the device for the signed-in user.
            Assert.Equal(1, Pending());
            Tap("image (wifi_off");
            Assert.Contains("popup SaveRowOfflineWarningView", Screen);
            Tap("Continue");

            Do("net on");
            // With the network back, the sync icon sends the queued row, which empties the queue.
            Tap("image (sync_up_enable)");
            AssertLogged("Offline data has been sent to the cloud.");
            Assert.DoesNotContain("cloud_off", Screen);
            Assert.Equal(0, Pending());

            // Another phone sees the row on the platform.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", System.IO.Directory.CreateTempSubdirectory("lorlanor-test").FullName);
            Restart();
            Open(40);
            Assert.Contains("entry \"queued-offline\"", Screen);
        }

        [Fact]
        public void AnOfflineSaveInAnotherPlantLeavesThisPlantsCellOnTheDevice()
        {
            Open(41);
            Do("net off");
            Type(Flow, "31");
            Save();
            Tap("Continue");
            Tap("back_arrow");
            // The operation picker switches to the other plant, whose "South Daily" is saved
            // offline for the same day, 41 days back.
            Do($"pick {N("picker \"Operation\"")} 1");
            Tap("South Daily");
            Do($"date {N("] date ")} {DateTime.Today.AddDays(-41):yyyy-MM-dd}");
            Type("(Effluent Flow", "12");
            Save();
            Tap("Continue");
            Assert.Contains("image (cloud_off)", Screen);
            Tap("back_arrow");
            Do($"pick {N("picker \"Operation\"")} 0");
            Tap("Daily Rounds");
            // The same day is picked again, and the flow cell saved offline in North Plant must
            // still show as kept on the device.
            Do($"date {N("] date ")} {DateTime.Today.AddDays(-41):yyyy-MM-dd}");
            Assert.Contains("image (cloud_off)", Screen);
        }

        [Fact]
        public void ACellNoteIsSavedWithTheRow()
        {
            Open(9);
            Tap("Add note");
            Assert.Contains("popup ShowNoteView", Screen);
            Type("(Enter a note)", "note-on-flow");
            Tap("tap: Add");
            Assert.Contains("Edit note", Screen);
            Save();
            Tap("Continue");
            AssertLogged("Data saved successfully.");
            Tap("back_arrow");
            // The worksheet is reopened and the same day, nine days back, is picked again, so the
            // note has to come back from the saved row.
            Tap("Daily Rounds");
            Do($"date {N("] date ")} {DateTime.Today.AddDays(-9):yyyy-MM-dd}");
            Tap("Edit note");
            Assert.Contains("editor \"note-on-flow\"", Screen);
        }

        [Fact]
        public void SearchFiltersColumnsByNameOrLocation()
        {
            Open();
            // "odo" in lower case matches the column name Odor.
            Type("(Search worksheets)", "odo");
            Assert.Contains("Odor", Screen);
            Assert.DoesNotContain("Influent Flow", Screen);
            // "flow meter" matches only the location path "North Plant / Influent / Flow meter",
            // not any column name.
            Type("(Search worksheets)", "flow meter");
            Assert.Contains("Influent Flow", Screen);
            Assert.DoesNotContain("Odor", Screen);
            // The type command gives no text after the field, and all columns show again.
            Do($"type {N("(Search worksheets)")} ");
            Assert.Contains("Odor", Screen);
            Assert.Contains("Influent Flow", Screen);
        }

        [Fact]
        public void LimitsGiveIconsAndColours()
        {
            Open(20);
            // Each case gives a value, the icon it should show and the resource colour of the cell
            // text. "<50" counts as half, 25, so it is within the goal, like 30.
            foreach (var (value, icon, colour) in new[] { ("55", "error", "RedColor"), ("47", "warning", "YellowColor"), ("30", "goal_limit", "GreenColor"), ("<50", "goal_limit", "GreenColor") })
            {
                Type(Flow, value);
                Assert.Contains("image (" + icon + ")", Screen);
                Assert.Equal((Color)AppUtils.GetResourceValue(colour), Cell("Influent Flow").FormattedColumnValueTextColor);
            }
            Type(Flow, "<30"); // half of 30 is below every limit: no new icon
            // The text keeps the "<" while the number is halved: "<30" is stored as 15.
            Assert.Equal("<30", Cell("Influent Flow").StringValue);
            Assert.Equal(15, Cell("Influent Flow").NumericValue);
        }

        [Fact]
        public void LastEntriesShowTheLastValuesWithTheirColoursAndAChart()
        {
            Open();
            Tap("Last entries");
            Assert.Contains("47.1 (MGD)", Screen);
            Assert.Contains("line chart: ", Screen);
            var entries = Cell("Influent Flow").LastEntriesItemSource;
            // The list holds at most four entries.
            Assert.True(entries.Count <= 4);
            // 47.1 is in the same band as 47 in LimitsGiveIconsAndColours, so its text is yellow.
            Assert.Equal((Color)AppUtils.GetResourceValue("YellowColor"), entries.First(e => e.FormattedLastStringValue.StartsWith("47.1")).FormattedLastStringValueTextColor);
            var comment = Screen.Split('\n').Last(l => l.Contains("Last entries") && l.Contains("["));
            // The text between the brackets on the last "Last entries" line is used as the tap
            // target.
            Do("tap " + comment.Substring(comment.IndexOf('[') + 1, comment.IndexOf(']') - comment.IndexOf('[') - 1));
            Assert.Contains("No entries in the last four periods", Screen);
        }
    }
}
