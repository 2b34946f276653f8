/*
 * UI tests that drive the phone app through the PhoneTest helpers, covering session handling. The
 * areas are silent sign-in when the network comes back, the offline icon and state, expiry of the
 * stored token, a failed silent sign-in, sign-out confirmation, the change-region popup, and the
 * drawer's links. Most tests sign in first and then toggle the network with "net off" and "net
 * on". Services are resolved from the app's own Unity container to check its state. Log messages
 * are counted to prove how many times a silent sign-in was attempted and how it ended.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;
using Prism.Common;
using Prism.Unity;
using Unity;
using Xunit;

namespace LorlaNor.Tests
{
    /// <summary>Session expiry and silent sign-in, connectivity, log out, change region, help and privacy links.</summary>
    public class SessionTests : PhoneTest
    {
        /// <summary>
        /// These three messages mark the start, success and failure of a silent sign-in, and Count
        /// tallies them in the log.
        /// </summary>
        const string Before = "Your session has expired. Signing you in again...";
        const string Success = "You have been signed in again.";
        const string Failed = "Could not sign you in again.";
        /// <summary>
        /// The region name is the key for the stored login info and for the stored password.
        /// </summary>
        const string Region = "NORMETO North America";

        /// <summary>
        /// Resolves from the running app's container, so assertions see the app's own registrations
        /// rather than new test objects.
        /// </summary>
        T Get<T>() => ((UnityContainerExtension)((App)Phone.App).Container).Instance.Resolve<T>();

        // Off the phone's main loop, so the app's awaits don't wait for it.
        void Run(Func<Task> work) => Task.Run(work).GetAwaiter().GetResult();

        /// <summary>
        /// Reads the view model bound to whatever page is visible, so it follows the page that Open
        /// left on screen.
        /// </summary>
        bool IsOffline => ((ViewModelBase)PageUtilities.GetVisiblePage().BindingContext).IsOffline;

        /// <summary>
        /// Escape makes characters such as '.' match literally, and every occurrence in the whole
        /// log is counted.
        /// </summary>
        int Count(string text) => Regex.Matches(Log.ToString(), Regex.Escape(text)).Count;

        /// <summary>Signed in online once, then the app restarted and signed in again with the phone offline.</summary>
        void SignInOffline()
        {
            // The offline sign-in relies on the first, online sign-in. The failure message
            // includes the log and the screen.
            SignIn();
            Start();
            Do("net off");
            SignIn();
            Assert.True(Screen.Contains("SpreadsheetPage"), Log.ToString() + Screen);
        }

        void Open(string page)
        {
            // Shift Log is reached through LogBooks first, and a null page leaves the default page
            // open.
            if (page == "Shift Log")
                Tap("LogBooks");
            if (page != null)
                Tap(page);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("Daily Rounds")]
        [InlineData("Shift Log")]
        public void BackOnlineSignsInSilentlyOnce(string page)
        {
            // Reconnecting twice must still give exactly one attempt and one success, so the
            // second "net on" triggers nothing.
            SignInOffline();
            Open(page);
            // Signing in offline leaves the authentication service not authenticated until the
            // network returns.
            Assert.False(Get<IAuthenticationService>().IsAuthenticated());
            Do("net on");
            Do("net off");
            Do("net on");
            Assert.Equal(1, Count(Before));
            Assert.Equal(1, Count(Success));
            Assert.True(Get<IAuthenticationService>().IsAuthenticated());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("Daily Rounds")]
        [InlineData("Shift Log")]
        public void ConnectivityChangesIconAndOfflineState(string page)
        {
            SignIn();
            Open(page);
            Assert.DoesNotContain("(wifi_off)", Screen);
            Do("net off");
            Assert.Contains("(wifi_off)", Screen);
            Assert.True(IsOffline);
            Do("net on");
            Assert.DoesNotContain("(wifi_off)", Screen);
            Assert.False(IsOffline);
            // The session is alive: nothing to sign in again.
            Assert.Equal(0, Count(Before));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ExpiredStoredTokenAsksForFreshSignIn(bool expired)
        {
            SignIn();
            // Log out keeps the platform's session alive; only the stored token tells it is over.
            Do("menu");
            Tap("Sign out");
            Do("yes");
            // When expired is true, the stored token's expiry is moved five minutes into the past
            // and written back before the offline sign-in reads it.
            if (expired)
                Run(async () =>
                {
                    var db = Get<IDatabase>();
                    var info = await db.GetLastLoggedInUserInfo(Region);
                    info.TokenExpiresIn = DateTime.Now.AddMinutes(-5).ToString("MM/dd/yyyy HH:mm:ss");
                    Assert.True(await db.UpdateOrCreateLoginInfoAsync(info));
                });
            // The offline sign-in succeeds either way. Only the expired token makes the app
            // require explicit authentication, and going online signs in silently and clears that
            // flag.
            Do("net off");
            Type("(Username)", "operator");
            Type("(Password)", "Operator#2024");
            Tap("SIGN IN");
            Assert.Contains("SpreadsheetPage", Screen);
            Assert.Equal(expired, Get<IEssentialService>().ExplicitAuthenticationRequired);
            Do("net on");
            Assert.Equal(expired ? 1 : 0, Count(Success));
            Assert.False(Get<IEssentialService>().ExplicitAuthenticationRequired);
        }

        [Fact]
        public void FailedSilentSignInLeavesSyncDisabledAndItsTapShowsAuthenticationAlert()
        {
            // A value is saved first so that there is data to sync. The Continue prompt does not
            // always appear, so it is tapped only when shown.
            SignInOffline();
            Tap("Daily Rounds");
            Type("(Influent Flow (MGD))", "7.25");
            Tap("Save");
            if (Screen.Contains("Continue"))
                Tap("Continue");
            // The server no longer takes the password kept on the phone.
            Run(() => Get<IEssentialService>().SetSecureStorage(AppUtils.GetUserPasswordKey("operator", Region), "Outdated#1"));
            // Going online tries the outdated password, which fails once and never succeeds.
            Do("net on");
            Assert.Equal(1, Count(Failed));
            Assert.Equal(0, Count(Success));
            // After the failure, sync stays disabled, and tapping its icon gives the sign-in alert
            // instead of syncing.
            Tap("(sync_up_disable)");
            AssertLogged("You are not signed in. Sign in again to send data to the cloud.");
            // Tried once only.
            Do("net off");
            Do("net on");
            // The earlier failure stops the later reconnection from starting a second attempt.
            Assert.Equal(1, Count(Before));
        }

        [Theory]
        [InlineData("yes", "LoginPage")]
        [InlineData("no", "SpreadsheetPage")]
        public void LogoutAsksThenOpensLogin(string answer, string page)
        {
            // Answering yes ends on the login page, and answering no stays on the spreadsheet.
            SignIn();
            Do("menu");
            Tap("Sign out");
            AssertLogged("Are you sure you want to sign out?");
            Do(answer);
            Assert.Contains(page, Screen);
        }

        [Theory]
        [InlineData("OK", "RegionSelectionPage", false)]
        [InlineData("Cancel", "SpreadsheetPage", true)]
        public void ChangeRegionPopupSignsOutOrCloses(string button, string page, bool signedIn)
        {
            // Tapping the drawer's warning text opens the popup. OK signs out and opens region
            // selection, Cancel keeps the session, and both close the popup.
            SignIn();
            Do("menu");
            Tap("Changing the region signs you out.");
            Assert.Contains("popup ChangeRegionWarningView", Screen);
            Tap(button);
            Assert.Contains(page, Screen);
            Assert.DoesNotContain("popup", Screen);
            Assert.Equal(signedIn, Get<IAuthenticationService>().IsAuthenticated());
        }

        [Theory]
        [InlineData("Get help", "https://docs.example/")]
        [InlineData("Privacy policy", "https://company.example/privacy-policy/")]
        public void DrawerLinksOpenInBrowser(string link, string address)
        {
            // The link is checked through the browser line in the log, with the expected address.
            SignIn();
            Do("menu");
            Tap(link);
            AssertLogged("* browser: " + address);
        }
    }
}
