/*
 * Exercises logbook notes on the phone. A logbook card is opened from the dashboard's LogBooks
 * tab, then the start and end date filter and its order check are tried, along with the cached
 * list when offline. Notes are added with a tag, and a note saved offline is kept on the device
 * until the sync button sends it. The screen is read as text, so order and counts come from
 * positions and matches in it. The SDK manager from the app's container is queried to see what
 * reached the platform.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using LorlaNor.Services;
using Prism.Unity;
using Unity;
using Xunit;

namespace LorlaNor.Tests
{
    /// <summary>Logbook entries with a date filter, and adding a note with tags, online and offline.</summary>
    public class LogBookTests : PhoneTest
    {
        // Notes added here go to logbooks the reading tests don't count on: Maintenance Log
        // (online) and the South Plant's Operations Log (offline), each with a text of its own.
        private readonly string mark = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Signs in and, if asked, switches to the second plant, which owns the Operations Log that
        /// the offline test writes to, then opens the logbook card.
        /// </summary>
        private void OpenLogBook(string card, bool southPlant = false)
        {
            SignIn();
            if (southPlant) Do($"pick {N("Operation")} 1");
            Tap("LogBooks");
            Tap(card);
        }

        private void AddNote(string text, string tag)
        {
            Tap("ADD NOTE");
            Tap("Select Tags");
            Tap(tag);
            Type("editor", text);
            Tap("Save");
        }

        /// <summary>
        /// The first date element on the screen is the start picker, so its bracketed number is
        /// taken from the first match of "[n] date ".
        /// </summary>
        private string StartDatePicker => Regex.Match(Screen, @"\[(\d+)\] date ").Groups[1].Value;

        private void AssertNewestFirst(string newer, string older)
        {
            // The newer text must be present and come first; the screen is the failure message, to
            // show the order found.
            var at = Screen.IndexOf(newer);
            Assert.True(at >= 0 && at < Screen.IndexOf(older), Screen);
        }

        // "N Notes" counts the notes listed, each of which has one "Created by" line.
        private void AssertCountMatchesList() => Assert.Contains($"{Regex.Matches(Screen, "Created by").Count} Notes", Screen);

        /// <summary>
        /// Asks the platform, through the SDK manager, for the logbook's entries from a day before
        /// to a day after now in UTC, blocking on Result, and looks for a note equal to the text.
        /// </summary>
        private bool OnPlatform(string logbookId, string text)
        {
            var container = ((UnityContainerExtension)((App)Phone.App).Container).Instance;
            var entries = container.Resolve<NormetoClarosSDKManager>().GetLogBook.GetLogbookEntriesAsync(logbookId, DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1), "", "").Result;
            return entries.Any(e => e.Note == text);
        }

        [Fact]
        public void LogbookCardShowsItsNotesOfTheLastFiveDaysNewestFirst()
        {
            OpenLogBook("Shift Log");
            Assert.Contains("LogBookDetailsPage \"Shift Log\"", Screen);
            // With no filter set, the range runs from five days ago to today.
            Assert.Contains("date " + DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"), Screen);
            Assert.Contains("date " + DateTime.Today.ToString("yyyy-MM-dd"), Screen);
            AssertNewestFirst("Chlorine dosing increased after low residual", "Night shift handover, all systems normal");
            Assert.Contains("Created by Sam Supervisor", Screen);
            Assert.Contains("Edited by Sam Supervisor", Screen);
            Assert.Contains("Last entry Yesterday at", Screen);
            Assert.DoesNotContain("Pump 2 restarted", Screen);
            AssertCountMatchesList();
        }

        [Fact]
        public void AllLogBooksHeaderShowsEveryLogbookOfThePlant()
        {
            OpenLogBook("All LogBooks");
            Assert.Contains("LogBookDetailsPage \"All LogBooks\"", Screen);
            AssertNewestFirst("Pump 2 restarted after seal replacement", "Night shift handover");
            Assert.Contains("Chlorine dosing increased", Screen);
            // The blower note belongs to the second plant's logbook, and the first plant is the
            // one shown after sign-in.
            Assert.DoesNotContain("Blower B serviced", Screen);
            AssertCountMatchesList();
        }

        [Fact]
        public void ChangingTheStartDateReloadsTheNotes()
        {
            OpenLogBook("Shift Log");
            // Moving the start to yesterday drops the older handover note, while the newer dosing
            // note stays.
            Do($"date {StartDatePicker} {DateTime.Today.AddDays(-1):yyyy-MM-dd}");
            Assert.Contains("Chlorine dosing increased", Screen);
            Assert.DoesNotContain("Night shift handover", Screen);
            AssertCountMatchesList();
        }

        [Fact]
        public void StartDateAfterEndDateIsRefused()
        {
            OpenLogBook("Shift Log");
            // A start two days ahead lies past the end date of today, so it is refused with an
            // alert and the list stays as it was.
            Do($"date {StartDatePicker} {DateTime.Today.AddDays(2):yyyy-MM-dd}");
            AssertLogged("Start Date should be less than End Date.");
            Assert.Contains("Night shift handover", Screen);
            // The refused start leaves the picker, so an end date after the kept start is taken.
            Assert.Contains("date " + DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"), Screen);
            // The second "[n] date " match is the end picker.
            Do($"date {Regex.Matches(Screen, @"\[(\d+)\] date ")[1].Groups[1].Value} {DateTime.Today.AddDays(1):yyyy-MM-dd}");
            Assert.DoesNotContain("End Date should be greater than Start Date.", Log.ToString());
        }

        [Fact]
        public void OfflineTheCachedEntriesShow()
        {
            SignIn();
            Do("net off");
            Tap("LogBooks");
            Tap("Shift Log");
            Assert.Contains("image (wifi_off)", Screen);
            AssertNewestFirst("Chlorine dosing increased", "Night shift handover");
            Assert.Contains("Edited by Sam Supervisor", Screen);
            AssertCountMatchesList();
        }

        [Fact]
        public void AddNoteWithATagOnline()
        {
            OpenLogBook("Maintenance Log");
            Tap("ADD NOTE");
            Assert.Contains("picker: \"Maintenance Log\"", Screen);
            Tap("Select Tags");
            Assert.DoesNotContain("handover", Screen);
            Tap("pump");
            Type("editor", "Seal checked " + mark);
            Tap("Save");
            AssertLogged("Note has been added successfully.");
            Assert.Contains("LogBookDetailsPage \"Maintenance Log\"", Screen);
            AssertNewestFirst("Seal checked " + mark, "Pump 2 restarted");
            // The new note's block, from its time to its text, carries the chosen tag only.
            var note = Screen.Substring(0, Screen.IndexOf("Seal checked " + mark));
            // Cutting at the last " Notes" before the text starts the block at the count heading,
            // which sits just above the newest note.
            note = note.Substring(note.LastIndexOf(" Notes"));
            Assert.Contains("pump", note);
            Assert.DoesNotContain("maintenance", note);
            // No cloud_off icon in the block means the note was sent straight away; the platform
            // check below confirms it.
            Assert.DoesNotContain("cloud_off", note);
            Assert.True(OnPlatform("lb-north-maint", "Seal checked " + mark));
        }

        [Theory]
        [InlineData(false, "   ", "Please enter note.")]
        [InlineData(true, "Some text", "Please select logbook name.")]
        public void SaveIsRefusedWithoutLogbookOrText(bool clearLogbook, string text, string alert)
        {
            OpenLogBook("Maintenance Log");
            Tap("ADD NOTE");
            // Index -1 clears the picker's selection, leaving the note with no logbook.
            if (clearLogbook) Do($"pick {N("picker")} -1");
            Type("editor", text);
            Tap("Save");
            AssertLogged(alert);
            Assert.Contains("AddNotePage", Screen);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BackAsksToConfirmOnlyWithChanges(bool changed)
        {
            OpenLogBook("Maintenance Log");
            Tap("ADD NOTE");
            if (changed) Type("editor", "Unsaved " + mark);
            Tap("back_arrow");
            // Back asks first only when text was typed: "no" keeps the form, and a second back
            // answered "yes" leaves it without saving.
            if (changed)
            {
                AssertLogged("Unsaved changes will be lost.");
                Do("no");
                Assert.Contains("AddNotePage", Screen);
                Tap("back_arrow");
                Do("yes");
            }
            Assert.Contains("LogBookDetailsPage \"Maintenance Log\"", Screen);
            Assert.DoesNotContain("Unsaved " + mark, Screen);
        }

        [Fact]
        public void OfflineNoteIsKeptLocallyAndSyncedOnceOnline()
        {
            OpenLogBook("Operations Log", southPlant: true);
            Do("net off");
            AddNote("Offline " + mark, "blower");
            AssertLogged("The device is offline. Data has been saved on the device");
            // cloud_off marks a note kept on the device and not yet sent.
            Assert.Contains("cloud_off", Screen);
            Assert.Contains("Offline " + mark, Screen);

            // Online again, the pending note is merged into the cloud's notes and is the latest entry.
            Do("net on");
            Tap("back_arrow");
            // Back on the card list, the unsent note already counts as the logbook's last entry.
            Assert.Contains("Last entry Today at", Screen);
            Tap("Operations Log");
            Assert.Contains("cloud_off", Screen);
            AssertNewestFirst("Offline " + mark, "Blower B serviced");
            // Going online does not send the note by itself: the platform lacks it until sync is
            // tapped.
            Assert.False(OnPlatform("lb-south-ops", "Offline " + mark));

            Tap("sync_up_enable");
            AssertLogged("Offline data has been sent to the cloud.");
            Assert.DoesNotContain("cloud_off", Screen);
            // After sending, the note must appear once, not as both the local copy and the
            // cloud's.
            Assert.Single(Regex.Matches(Screen, "Offline " + mark));
            Assert.True(OnPlatform("lb-south-ops", "Offline " + mark));
        }
    }
}
