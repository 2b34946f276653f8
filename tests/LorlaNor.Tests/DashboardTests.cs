/*
 * Drives the signed-in dashboard by the texts on the phone's screen: the first download of each
 * plant's data, refresh and the cases that refuse it, plant choice, the worksheet tabs, search,
 * sort and favourites, the logbook list and the drawer. Start and Restart relaunch the app on the
 * same data folder, so what was chosen before them must come back after. Download progress is
 * watched through the message sent for each plant, and both tests that subscribe remove the
 * subscription in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using Prism.Unity;
using Unity;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace LorlaNor.Tests
{
    /// <summary>First data download, refresh, plant choice, worksheet and logbook lists, drawer details.</summary>
    public class DashboardTests : PhoneTest
    {
        /// <summary>Runs the action on the phone's loop each time the download reports the next plant,
        /// after the screen has taken the report in (the report may come from another thread).</summary>
        void OnEachPlant(Action<OperationCacheUIModel> action) =>
            MessagingCenter.Subscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo",
                (s, plant) => Phone.Loop.Invoke(() => Phone.Loop.Invoke(() => action(plant))));

        /// <summary>
        /// Lists the element and then, depth first, every element under it in the logical tree, so
        /// labels nested in layouts are found too.
        /// </summary>
        static IEnumerable<Element> All(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(All));

        [Fact]
        public void FirstSignInDownloadsEachPlantThenOpensTheDashboard()
        {
            // A concurrent queue is used because the texts are added by handlers run on the
            // phone's loop and are read here after SignIn returns.
            var shown = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // From the first report on, every text the download page's labels take is kept.
            OnEachPlant(plant =>
            {
                // Labels are hooked at the first plant's report only, so each gets one handler;
                // the second plant's progress then arrives through their Text changes.
                if (plant.CurrentOperationIndex != 1) return;
                Assert.Contains("ACODataPage", Phone.Show());
                foreach (var label in All(Phone.Screen.Current).OfType<Label>())
                {
                    shown.Enqueue(label.Text);
                    label.PropertyChanged += (s, a) => { if (a.PropertyName == "Text") shown.Enqueue(label.Text); };
                }
            });
            // The subscription is keyed by this test object; removing it even when sign-in fails
            // keeps the action from running in later downloads.
            try { SignIn(); }
            finally { MessagingCenter.Unsubscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo"); }
            Assert.Contains("Getting everything ready", shown);
            Assert.Contains("1 of 2", shown);
            Assert.Contains("2 of 2", shown);
            Assert.Contains("SpreadsheetPage", Screen);
            Assert.Contains("Daily Rounds", Screen);
        }

        [Fact]
        public void NetworkDropDuringDownloadAlertsAndGoesBackToSignIn()
        {
            // Each plant report cuts the network, so the download loses it partway through, and it
            // stays off for the rest of the test.
            OnEachPlant(plant => Connectivity.NetworkAccess = NetworkAccess.None);
            try { SignIn(); }
            finally { MessagingCenter.Unsubscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo"); }
            AssertLogged("Unable to get data because of a network problem.");
            Assert.Contains("LoginPage", Screen);

            // Signing in offline now finds no data: the download page is entered offline and left.
            Type("(Password)", "Operator#2024");
            Tap("SIGN IN");
            // Splitting the log on the alert gives one more piece than there are alerts, so 2 here
            // means one alert per sign-in attempt: the first sign-in's and this one's.
            Assert.Equal(2, Log.ToString().Split("Unable to get data because of a network problem.").Length - 1);
            Assert.Contains("LoginPage", Screen);
        }

        /// <summary>
        /// Opens the drawer, keeps its screen text and closes it again, so the test carries on from
        /// the page beneath.
        /// </summary>
        string Drawer() { Do("menu"); var drawer = Screen; Do("menu"); return drawer; }

        [Fact]
        public void RefreshDownloadsAgainWithANewUpdatedTime()
        {
            SignIn();
            // The preference is set between two launches, so seeing its text in the drawer shows
            // where the update time comes from.
            Preferences.Set("LastSyncTime", "Jan 01, 1:00 AM");
            Start();
            SignIn();
            Assert.Contains("Jan 01, 1:00 AM", Drawer());
            Do("menu");
            Tap("Refresh data");
            Do("yes");
            Assert.Contains("SpreadsheetPage", Screen);
            var drawer = Drawer();
            Assert.DoesNotContain("Jan 01, 1:00 AM", drawer);
            // The new time is checked by today's month and day only, so the test does not depend
            // on the minute it runs.
            Assert.Contains(DateTime.Now.ToString("MMM dd"), drawer);
        }

        [Fact]
        public void RefreshIsRefusedOfflineAndWithUnsyncedNotes()
        {
            SignIn();
            Tap("LogBooks");
            Do("net off");
            Do("menu");
            Tap("Refresh data");
            AssertLogged("Data cannot be refreshed without an internet connection.");
            Do("menu");
            Tap("All LogBooks");
            Tap("ADD NOTE");
            Type("editor", "i9 unsynced note");
            Tap("Save");
            Do("net on");
            Do("menu");
            Tap("Refresh data");
            AssertLogged("There is offline data to send. Send it before refreshing.");
            Assert.DoesNotContain("! alert waiting", Screen);
        }

        [Fact]
        public void RefreshIsRefusedWithLessThanAnHourOfSessionLeft()
        {
            SignIn();
            var container = ((UnityContainerExtension)((App)Phone.App).Container).Instance;
            var db = container.Resolve<IDatabase>();
            var region = container.Resolve<IEssentialService>().CurrentEnvironementName;
            // The async database calls run on a pool thread and are waited on, so the test thread
            // blocks until the stored session expiry has been changed.
            Task.Run(async () =>
            {
                var login = await db.GetLastLoggedInUserInfo(region);
                // The expiry is set 30 minutes ahead, under the one hour that refresh requires, as
                // month/day/year text.
                login.TokenExpiresIn = DateTime.Now.AddMinutes(30).ToString("MM/dd/yyyy HH:mm:ss");
                await db.UpdateOrCreateLoginInfoAsync(login);
            }).Wait();
            Do("menu");
            Tap("Refresh data");
            AssertLogged("Your session ends within the hour. Sign in again before refreshing.");
            Assert.DoesNotContain("! alert waiting", Screen);
        }

        /// <summary>
        /// Finds the number of the plant picker by its label and selects the item at the given
        /// index, 0 being the first plant.
        /// </summary>
        void PickPlant(int index) => Do($"pick {N("picker \"Operation\"")} {index}");

        void Restart() { Start(); SignIn(); }

        [Fact]
        public void ChosenPlantShowsItsListsAndIsOpenedNextTime()
        {
            SignIn();
            Assert.Contains("0: North Plant", Screen);
            Assert.Contains("1: South Plant", Screen);
            PickPlant(1);
            Assert.Contains("South Daily", Screen);
            Assert.DoesNotContain("Daily Rounds", Screen);
            Tap("LogBooks");
            Assert.Contains("Operations Log", Screen);
            Assert.DoesNotContain("Shift Log", Screen);
            PickPlant(0);
            PickPlant(1);
            Restart();
            Assert.Contains("picker \"Operation\": \"South Plant\"", Screen);
            Assert.Contains("South Daily", Screen);
        }

        [Theory]
        [InlineData("Daily", "6 columns\n  Daily Rounds", "3 columns\n  Lab Samples")]
        [InlineData("4 Hour", "2 columns\n  Filter Checks", null)]
        [InlineData("Hourly", "3 columns\n  Hourly Disinfection", null)]
        public void EachTabShowsTheCardsOfItsWorksheetType(string tab, string card, string otherCard)
        {
            SignIn();
            Tap(tab);
            // Only the text after the Favorites tab is the card list. Each card shows one "N
            // columns" line, so splitting on it counts cards: Daily gives three pieces, which is
            // two cards.
            var cards = Screen.Substring(Screen.IndexOf("Favorites"));
            Assert.Contains(card, cards);
            Assert.Equal(otherCard == null ? 1 : 2, cards.Split(" columns").Length - 1);
            if (otherCard != null) Assert.Contains(otherCard, cards);
        }

        [Fact]
        public void SearchFiltersByNameAndNameTogglesTheOrder()
        {
            SignIn();
            Assert.True(Screen.IndexOf("Daily Rounds") < Screen.IndexOf("Lab Samples"));
            // The search text is lower case while the card name is not, so the filter must ignore
            // case.
            Type("(Search)", "lab");
            Assert.Contains("Lab Samples", Screen);
            Assert.DoesNotContain("Daily Rounds", Screen);
            Type("(Search)", "");
            Tap("Name");
            Assert.True(Screen.IndexOf("Lab Samples") < Screen.IndexOf("Daily Rounds"));
        }

        /// <summary>Taps the star on the card of the worksheet.</summary>
        void Star(string worksheet)
        {
            var lines = Screen.Split('\n');
            // The first star image at or after the worksheet's line belongs to its card. A trimmed
            // line starts with "[n]", so the text between "[" and "]" is the element number: "[17]
            // image (star)" gives 17.
            var star = lines.Skip(Array.FindIndex(lines, l => l.Contains(worksheet))).First(l => l.Contains("image (star"));
            Do("tap " + star.Trim().Substring(1, star.Trim().IndexOf(']') - 1));
        }

        [Fact]
        public void FavouritesAndTheLastTabAreKeptAfterARestart()
        {
            SignIn();
            Star("Lab Samples");
            Tap("Favorites");
            Assert.Contains("Lab Samples", Screen);
            Assert.DoesNotContain("Daily Rounds", Screen);
            Tap("Hourly");
            Restart();
            Assert.Contains("Hourly Disinfection", Screen);
            Tap("Daily");
            Tap("Favorites");
            Assert.Contains("Lab Samples", Screen);
            Assert.DoesNotContain("Daily Rounds", Screen);
        }

        [Fact]
        public void LogBooksTabShowsEachLogbookWithItsLastEntryUnderAllLogBooks()
        {
            SignIn();
            Tap("LogBooks");
            var logbooks = Screen.Substring(Screen.IndexOf("All LogBooks"));
            Assert.Contains("Shift Log", logbooks);
            Assert.Contains("Maintenance Log", logbooks);
            Assert.Equal(3, logbooks.Split("Last entry").Length - 1);
        }

        [Fact]
        public void DrawerShowsUserOrganisationUpdateTimeAndVersion()
        {
            SignIn();
            var drawer = Drawer();
            foreach (var text in new[] { "Olivia Operator", "operator@example.test", "Demo Water Utility", "Updated\n" + DateTime.Now.ToString("MMM dd"), "Version\n1.0.0" })
                Assert.Contains(text, drawer);
        }
    }
}
