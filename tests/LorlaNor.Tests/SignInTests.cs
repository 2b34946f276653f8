/*
 * Tests drive the app's sign-in screens through the PhoneTest helpers: taps on labels, typed
 * fields and text commands such as "net off", "pick", "yes" and "finger fail". After each step
 * they check the screen text and the logged alerts. OpenLogin goes through region selection to the
 * login page. Restart calls Start again and taps GET STARTED, optionally with the network off, so
 * several tests check what a first run leaves behind for the next start: the region, remembered
 * fields, biometrics and the last online sign-in.
 */
using System.Globalization;
using Xunit;

namespace LorlaNor.Tests
{
    /// <summary>First start, region, translations, the ways of signing in and the pages around the sign-in.</summary>
    public class SignInTests : PhoneTest
    {
        /// <summary>
        /// The region name the screen and the offline alert are expected to show after the "pick 1
        /// 0" command of the region selection.
        /// </summary>
        const string Region = "NORMETO North America";

        /// <summary>Through the region selection to the login page.</summary>
        void OpenLogin()
        {
            Tap("GET STARTED");
            // GetStartedOpensLoginOnceARegionIsSaved checks that this pick puts Region on the
            // screen.
            Do("pick 1 0");
            Tap("SIGN IN");
            Assert.Contains("--- LoginPage ---", Screen);
        }

        /// <summary>Starts the app again on the same phone, online or not, and taps GET STARTED.</summary>
        void Restart(bool online = true)
        {
            // Start runs on the same phone again, so whatever the previous run stored is still
            // there.
            Start();
            // The network goes off after Start but before GET STARTED, so everything from GET
            // STARTED on runs offline.
            if (!online) Do("net off");
            Tap("GET STARTED");
        }

        [Fact]
        public void GetStartedOpensLoginOnceARegionIsSaved()
        {
            OpenLogin();
            Assert.Contains(Region, Screen);
            // The second start reaches the login page straight from GET STARTED, with no new pick,
            // because the first run kept the region.
            Restart();
            Assert.Contains("--- LoginPage ---", Screen);
            Assert.Contains(Region, Screen);
        }

        [Fact]
        public void SignInWithoutARegionAsksForOne()
        {
            // No region is picked, so SIGN IN is refused and the region selection page comes back.
            Tap("GET STARTED");
            Tap("SIGN IN");
            AssertLogged("Please select region");
            Assert.Contains("--- RegionSelectionPage ---", Screen);
        }

        [Fact]
        public void OfflineWithoutCachedTextsGoesBackToRegionSelection()
        {
            // The network is off from the first tap, so this phone never loaded texts for the
            // picked region and SIGN IN has nothing to show.
            Do("net off");
            Tap("GET STARTED");
            Do("pick 1 0");
            Tap("SIGN IN");
            AssertLogged("No data present in the database for the environment: " + Region);
            Assert.Contains("--- RegionSelectionPage ---", Screen);
        }

        /// <summary>Also where the device's culture writes times without AM/PM designators.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OperatorSignsInOnlineToTheDashboard(bool withoutDesignators)
        {
            // CurrentCulture is kept and restored in finally, so the changed culture does not
            // carry into later tests on the same thread.
            var culture = CultureInfo.CurrentCulture;
            if (withoutDesignators)
            {
                // InstalledUICulture is read-only, so a writable clone is changed instead.
                var device = (CultureInfo)CultureInfo.InstalledUICulture.Clone();
                // Blank designators make formatted times come out with no AM/PM marker.
                device.DateTimeFormat.AMDesignator = device.DateTimeFormat.PMDesignator = "";
                CultureInfo.CurrentCulture = device;
            }
            try
            {
                SignIn();
                Assert.Contains("SpreadsheetPage", Screen);
                Assert.Contains("North Plant", Screen);
            }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        /// <summary>The alerts are the library's translated texts, loaded before anyone signed in.</summary>
        [Theory]
        [InlineData("operator", "", "Please enter your user name and password.")]
        [InlineData("operator", "Operator#2023", "Invalid user name or password.")]
        public void BadCredentialsAreRefusedOnline(string user, string password, string alert)
        {
            // In the first case the password is empty, which gives the empty-fields alert and not
            // the wrong-credentials one.
            SignIn(user, password);
            AssertLogged(alert);
            Assert.Contains("--- LoginPage ---", Screen);
        }

        /// <summary>Offline, only a user who signed in online on this phone, with the same password, gets in.</summary>
        [Theory]
        [InlineData("operator", "Operator#2024", true)]
        [InlineData("operator", "Operator#2023", false)]
        [InlineData("supervisor", "Supervisor#2024", false)]
        public void OfflineSignInUsesTheLastOnlineSignIn(string user, string password, bool getsIn)
        {
            // The online sign-in runs first and is what an offline sign-in is checked against. The
            // first case repeats its password and gets in. The second changes only the password
            // and is refused. The third is a user who never signed in on this phone and is
            // refused.
            SignIn();
            Restart(online: false);
            Type("(Username)", user);
            Type("(Password)", password);
            Tap("SIGN IN");
            // One assertion covers both outcomes: the dashboard is shown only when getsIn is true.
            Assert.Equal(getsIn, Screen.Contains("SpreadsheetPage"));
            if (!getsIn) AssertLogged("Invalid user name or password.");
        }

        [Fact]
        public void RememberMePrefillsTheNextLogin()
        {
            OpenLogin();
            Type("(Username)", "operator");
            Type("(Password)", "Operator#2024");
            // Remember me is ticked before SIGN IN, so the next start should find the fields
            // filled in.
            Do("check " + N("check"));
            Tap("SIGN IN");
            Assert.Contains("SpreadsheetPage", Screen);
            Restart();
            Assert.Contains("entry \"operator\" (Username)", Screen);
            // The masked password shows 13 asterisks, one for each character of "Operator#2024".
            Assert.Contains("entry \"*************\" (Password)", Screen);
            Assert.Contains("check [x]", Screen);
        }

        /// <summary>Enables biometrics, then restarts on the same phone with the next scan set.</summary>
        void EnableBiometrics()
        {
            OpenLogin();
            Type("(Username)", "operator");
            Type("(Password)", "Operator#2024");
            Tap("Enable Biometrics");
            // "yes" confirms the enable prompt, and the scan that follows has to succeed before
            // the alert is logged and the dashboard opens.
            Do("yes");
            AssertLogged("Biometric sign-in has been enabled.");
            Assert.Contains("SpreadsheetPage", Screen);
        }

        [Fact]
        public void EnabledBiometricsSignInAtTheNextLogin()
        {
            EnableBiometrics();
            Restart();
            AssertLogged("Biometric authentication succeeded.");
            Assert.Contains("SpreadsheetPage", Screen);
        }

        [Fact]
        public void AFailedScanKeepsTheLoginPage()
        {
            EnableBiometrics();
            // Start is called directly instead of Restart, so the failing scan can be set before
            // GET STARTED starts the biometric prompt.
            Start();
            Do("finger fail");
            Tap("GET STARTED");
            AssertLogged("Biometric authentication failed.");
            Assert.Contains("--- LoginPage ---", Screen);
        }

        [Fact]
        public void BiometricsDisabledInTheDrawerNoLongerPrompt()
        {
            EnableBiometrics();
            Do("menu");
            Tap("Turn off biometric sign-in");
            Do("yes");
            Restart();
            // The whole log is searched, and the earlier "Biometric sign-in has been enabled."
            // does not match. So the check only fails if a scan was attempted after the switch was
            // turned off.
            Assert.DoesNotContain("Biometric authentication", Log.ToString());
            Assert.Contains("Enable Biometrics", Screen);
        }

        [Theory]
        [InlineData("", "Please enter your user name and password.")]
        [InlineData("operator", "Biometric authentication failed.")]
        public void EnablingBiometricsNeedsFieldsAndAGoodScan(string user, string alert)
        {
            OpenLogin();
            Type("(Username)", user);
            Type("(Password)", "Operator#2024");
            // The scan is set to fail before Enable Biometrics is tapped.
            Do("finger fail");
            Tap("Enable Biometrics");
            // With an empty user name the fields alert comes before any prompt, so "yes" is only
            // answered when a user name was typed.
            if (user != "") Do("yes");
            AssertLogged(alert);
            Assert.Contains("--- LoginPage ---", Screen);
        }

        [Theory]
        [InlineData("operator@example.test", true, "Your user name has been sent to your email address.")]
        [InlineData("", true, "Please enter a valid email address.")]
        [InlineData("nobody@example.test", true, "No user was found with this email address.")]
        [InlineData("operator@example.test", false, "You cannot access this feature as there is no internet connection.")]
        public void RecoverUsername(string email, bool online, string alert)
        {
            OpenLogin();
            Tap("Forgot username?");
            Type("(Email)", email);
            // The network goes off after the email is typed, just before the recover button.
            if (!online) Do("net off");
            Tap("Recover user name");
            AssertLogged(alert);
            // Only a successful recovery goes back to the login page. Every error keeps the
            // recover page open.
            Assert.Contains(alert.StartsWith("Your user name") ? "--- LoginPage ---" : "--- RecoverUsernamePage ---", Screen);
        }

        [Theory]
        [InlineData("operator", "")]
        [InlineData("", "Please enter a valid user name.")]
        [InlineData("nobody", "Could not request a password reset for this user name.")]
        public void ResetPassword(string user, string alert)
        {
            OpenLogin();
            Tap("Forgot password?");
            Type("(User name)", user);
            Tap("Reset password");
            // An empty alert marks the successful case, which moves on to the email-sent page.
            if (alert != "")
            {
                AssertLogged(alert);
                Assert.Contains("--- ForgotPasswordPage ---", Screen);
                return;
            }
            Assert.Contains("--- PasswordResetEmailSentPage ---", Screen);
            Tap("Back to sign in");
            Assert.Contains("--- LoginPage ---", Screen);
        }

        [Fact]
        public void UserWithoutMobileAccessIsDenied()
        {
            SignIn("noaccess", "NoAccess#2024");
            Assert.Contains("--- DeniedPage ---", Screen);
            Tap("Return to sign in");
            Assert.Contains("--- LoginPage ---", Screen);
        }

        [Fact]
        public void UserWhoHasNotAcceptedTheTermsStaysOnLogin()
        {
            SignIn("newuser", "NewUser#2024");
            AssertLogged("Please accept terms and conditions");
            Assert.Contains("--- LoginPage ---", Screen);
        }

        /// <summary>Offline the access check always passes, so a user refused online must not be kept for offline sign-in.</summary>
        [Theory]
        [InlineData("noaccess", "NoAccess#2024")]
        [InlineData("newuser", "NewUser#2024")]
        public void AUserRefusedOnlineIsRefusedOffline(string user, string password)
        {
            // The refusal happens online first, and the offline retry on the same phone must not
            // let the user in.
            SignIn(user, password);
            Restart(online: false);
            Type("(Username)", user);
            Type("(Password)", password);
            Tap("SIGN IN");
            AssertLogged("Invalid user name or password.");
            Assert.Contains("--- LoginPage ---", Screen);
        }
    }
}
