/*
 * Backs the first start-up screen. Initialize checks the location permission, reports a denial as
 * an analytics event, then sets the four parts of the terms-of-service line. The get-started
 * command sends the user to region selection when no region is stored; otherwise it applies the
 * stored region to the essential service and the SDK and goes straight to login. The two link
 * commands check for a connection and then open the privacy policy or terms page in the browser.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Database;
using LorlaNor.DependencyServices;
using LorlaNor.Services.Interface;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.StartUp
{
    public class GetStartedViewModel : ViewModelBase
    {
        private readonly IPlatformService _platformService;
        private readonly IFirebaseAnalyticsService _firebaseAnalyticsService;

        /// <summary>
        /// Public fields set once in Initialize with fixed English text; they raise no change
        /// notification.
        /// </summary>
        public string TOS1;
        public string TOS2;
        public string TOS3;
        public string TOS4;
        public ICommand GetStartedButtonCommand { get; set; }
        public ICommand PrivacyPolicyLinkCommand { get; set; }
        public ICommand TermsConditionsLinkCommand { get; set; }

        public GetStartedViewModel(
            INavigationService navigationService,
            IPageDialogService dialogService,
            IPlatformService platformService,
            IMobileLogService mobileLogService,
            IDatabase database,
            IFirebaseAnalyticsService firebaseAnalyticsService,
            IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database)
        {
            _platformService = platformService ?? throw new ArgumentNullException("PlatformService is null");
            _firebaseAnalyticsService = firebaseAnalyticsService ?? throw new ArgumentNullException("FirebaseAnalyticsService is null");

            GetStartedButtonCommand = new Command(async () =>
            {
                await OnGetStartedButtonClick();
            });

            PrivacyPolicyLinkCommand = new Command(async () =>
            {
                await OnPrivacyPolicyLinkCommandCommandExecute();
            });

            TermsConditionsLinkCommand = new Command(async () =>
            {
                await OnTermsConditionsLinkCommandExecute();
            });
        }

        #region -- Overrides Region --
        public async override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            try
            {
                // A denied permission does not stop the screen; it is only reported to analytics.
                bool haslocationPermission = await GeoLocatorUtil.CheckLocationPermissionAsync();

                if(!haslocationPermission)
                {
                    _firebaseAnalyticsService.SendEvent("Location_permission_denied");
                }

                // Set after the permission check, so an exception from that check leaves all four
                // texts null and shows an alert instead.
                TOS1 = "By clicking " + "Login" + " you agree to our";
                TOS2 = "Terms of Service";
                TOS3 = "and";
                TOS4 = "Policies";
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
                await PageDialogService.DisplayAlertAsync("Error", e.Message, "OK");
            }
        }

        private async Task OnGetStartedButtonClick()
        {
            // Null means no region has been stored yet, so the user must choose one on the region
            // page first.
            var region = await rioDatabase?.GetLastSelectedRegionAsync();

            if(region == null)
            {
                await NavigationService.NavigateAsync("RegionSelectionPage");
                return;
            }

            this.EssentialService.CurrentEnvironementName = region.RegionName;
            // EnvironmentId is looked up from the stored name before the SDK is switched, so the
            // id and the SDK setting come from the same stored value.
            this.EssentialService.EnvironmentId = await _platformService.GetSdkEnvironmentIdFromName(region.RegionName);
            await _platformService.SetSdkEnvironment(region.RegionName); //Selected Region will be same as current env for mobile application
            await NavigationService.NavigateAsync("LoginPage");
        }
        #endregion

        private async Task OnPrivacyPolicyLinkCommandCommandExecute()
        {
            try
            {
                // A true result ends the command without opening the browser, and the helper is
                // given its own title, button and message texts.
                if (await AppUtils.CheckAndDisplayOfflineDialog(EssentialService, PageDialogService, "LorlaNor", "OK", "You cannot access this feature as there is no internet connection."))
                    return;

                await EssentialService.OpenBrowserAsync("https://www.vendor.example/privacy-policy/");
            }
            catch (Exception e)
            {
                // Errors are only logged; unlike Initialize, no alert is shown to the user.
                MobileLogService.TrackError(this.GetType().Name, e);
            }
        }

        private async Task OnTermsConditionsLinkCommandExecute()
        {
            try
            {
                if (await AppUtils.CheckAndDisplayOfflineDialog(EssentialService, PageDialogService, "LorlaNor", "OK", "You cannot access this feature as there is no internet connection."))
                    return;

                await EssentialService.OpenBrowserAsync("https://www.vendor.example/terms-of-use/");
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
            }
        }

    }
}
