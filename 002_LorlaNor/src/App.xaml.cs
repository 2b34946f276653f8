/*
 * Bootstraps the Prism-based Xamarin.Forms app. The constructor starts App Center, and
 * RegisterTypes wires the services and pages into the Unity container. OnInitialized loads the
 * XAML, picks a style dictionary for the device, initializes the Sharpnado tab and shadow
 * libraries, and opens the first page. The lifecycle overrides attach the connectivity handler
 * while the app runs and detach it on sleep, turning each network change into a MessagingCenter
 * broadcast.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Unity;
using Prism.Ioc;
using LorlaNor.ViewModels;
using SVC = LorlaNor.Services;
using LorlaNor.Views;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using LorlaNor.Resources.Styles;
using Newtonsoft.Json;
using LorlaNor.Utils;
using Sharpnado.Tabs;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using LorlaNor.ViewModels.Dashboard;
using LorlaNor.ViewModels.Login;
using LorlaNor.ViewModels.StartUp;
using LorlaNor.Views.Dashboard;
using LorlaNor.Views.Login;
using LorlaNor.Views.Popup;
using LorlaNor.Views.StartUp;

namespace LorlaNor
{
    public partial class App : PrismApplication
    {
        public App(IPlatformInitializer initializer)
            : base(initializer, true)
        {
            // Starts App Center with the Analytics and Crashes modules; the connection string
            // carries one key per platform.
            AddAppCenterSDK();
        }

        protected override async void OnInitialized()
        {
            // Loads the XAML half of this class; LoadStyles runs after it because it adds to
            // appDictionary.
            InitializeComponent();

            LoadStyles();

            Sharpnado.Tabs.Initializer.Initialize(loggerEnable: false, debugLogEnable: false);
            Sharpnado.Shades.Initializer.Initialize(loggerEnable: false, debugLogEnable: false);

            // The relative URI pushes GetStartedPage inside a new NavigationPage, so both must be
            // registered for navigation below; because the method is async void, an exception here
            // is not observed by any caller.
            await NavigationService.NavigateAsync("NavigationPage/GetStartedPage");
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // One database, device store, log and platform session for the whole app.
            containerRegistry.RegisterSingleton<IDatabase, RioDatabase>();
            containerRegistry.RegisterSingleton<IEssentialService, SVC.EssentialService>();
            containerRegistry.RegisterSingleton<IMobileLogService, SVC.MobileLogService>();
            containerRegistry.RegisterSingleton<SVC.NormetoClarosSDKManager>();

            // Each resolve of these returns a new instance, unlike the singletons registered
            // above.
            containerRegistry.Register<IAuthenticationService, SVC.AuthenticationService>();
            containerRegistry.Register<IBiometricService, SVC.BiometricService>();
            containerRegistry.Register<ILanguageService, SVC.LanguageService>();
            containerRegistry.Register<ILibraryCacheService, SVC.LibraryCacheService>();
            containerRegistry.Register<ILogBookService, SVC.LogBookService>();
            containerRegistry.Register<IOperationCacheService, SVC.OperationCacheService>();
            containerRegistry.Register<IParamService, SVC.ParamService>();
            containerRegistry.Register<IPlantService, SVC.PlantService>();
            containerRegistry.Register<IPlatformService, SVC.PlatformService>();
            containerRegistry.Register<IRowService, SVC.RowService>();
            containerRegistry.Register<ISyncService, SVC.SyncService>();
            containerRegistry.Register<IUnitService, SVC.UnitService>();
            containerRegistry.Register<IWorksheetService, SVC.WorksheetService>();

            // Pages registered without a view model type fall back to Prism's convention-based
            // view model lookup.
            containerRegistry.RegisterForNavigation<NavigationPage>();
            containerRegistry.RegisterForNavigation<GetStartedPage, GetStartedViewModel>();
            containerRegistry.RegisterForNavigation<RegionSelectionPage, RegionSelectionViewModel>();
            containerRegistry.RegisterForNavigation<EnvironmentSelectionPage, EnvironmentSelectionViewModel>();
            containerRegistry.RegisterForNavigation<LoginPage>();
            containerRegistry.RegisterForNavigation<DeniedPage>();
            containerRegistry.RegisterForNavigation<ForgotPasswordPage>();
            containerRegistry.RegisterForNavigation<RecoverUsernamePage>();
            containerRegistry.RegisterForNavigation<PasswordResetEmailSentPage, PasswordResetEmailSentViewModel>();
            containerRegistry.RegisterForNavigation<ACODataPage, ACODataViewModel>();
            containerRegistry.RegisterForNavigation<MainNavigationPage>();
            containerRegistry.RegisterForNavigation<SpreadsheetPage, SpreadsheetPageViewModel>();
            containerRegistry.RegisterForNavigation<ChangeRegionWarningView>();
            containerRegistry.RegisterForNavigation<SaveRowOfflineWarningView>();
            containerRegistry.RegisterForNavigation<SheetMeasurementsView>();
            containerRegistry.RegisterForNavigation<ShowNoteView>();
            containerRegistry.RegisterForNavigation<TermsOfUseAcceptanceView>();
            containerRegistry.RegisterForNavigation<SpreadsheetDetailsPage>();
            containerRegistry.RegisterForNavigation<LogBookDetailsPage>();
            containerRegistry.RegisterForNavigation<AddNotePage>();
        }

        private void LoadStyles()
        {
            // Only an iOS tablet can get the large style. For example, an iPad for which
            // IsVeryLargeDevice is true gets LargeDevicesStyle, while an Android tablet or any
            // phone gets GeneralDevicesStyle.
            if ( Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Tablet )
            {
                if ( AppUtils.IsVeryLargeDevice() == true )
                {
                    this.appDictionary.MergedDictionaries.Add(LargeDevicesStyle.SharedInstance);
                }
                else
                {
                    this.appDictionary.MergedDictionaries.Add(GeneralDevicesStyle.SharedInstance);
                }
            }
            else
            {
                this.appDictionary.MergedDictionaries.Add(GeneralDevicesStyle.SharedInstance);
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // On the very first launch, clears secure storage, which on iOS lives in the keychain
            // and can outlive an uninstall, so values from an earlier install are not read.
            if ( VersionTracking.IsFirstLaunchEver )
            {
                SecureStorage.RemoveAll();

            }

            // Subscribed here and again in OnResume, while OnSleep removes it, so each resume
            // follows a sleep that unsubscribed.
            Xamarin.Essentials.Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }

        protected override void OnResume()
        {
            base.OnResume();

            Xamarin.Essentials.Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;

            // Sends with App as the sender type, so only subscribers registered for App receive
            // it.
            if (Device.RuntimePlatform == Device.iOS)
                MessagingCenter.Send(this, "InvokeOnAppearingiOS");
        }

        protected override void OnSleep()
        {
            base.OnSleep();
            Xamarin.Essentials.Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
        }

        #region Private methods

        private void AddAppCenterSDK()
        {
            AppCenter.Start("android={android-app-secret};ios={ios-app-secret};uwp={uwp-app-secret}", typeof(Analytics), typeof(Crashes));
        }

        #endregion

        /// <summary>
        /// The message carries none of the event args, so a receiver has to read the current state
        /// from Connectivity itself.
        /// </summary>
        void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            MessagingCenter.Send(this, "NetworkChanged");
        }
    }
}
