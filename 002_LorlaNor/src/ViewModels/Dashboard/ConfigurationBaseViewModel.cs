/*
 * Base view model for dashboard configuration pages that keeps a network and sync-up status icon
 * in step with connectivity, pending local data and sign-in state. Initialize loads the localized
 * dialog texts, and the silent-login toasts in SetNetworkAndSyncStatus rely on them. OnAppearing
 * computes the icon, then subscribes to app messages: a network change recomputes it, and on iOS a
 * separate message re-runs OnAppearing. OnDisappearing removes both subscriptions.
 */
using System;
using System.Threading.Tasks;

using Prism.Navigation;
using Prism.Services;

using Xamarin.Forms;

using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Services.Interface;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;

namespace LorlaNor.ViewModels.Dashboard
{
	public class ConfigurationBaseViewModel : ViewModelBase
	{
		protected readonly IAuthenticationService _authService;
		protected readonly ILanguageService _languageService;
		/// <summary>
		/// Guards the iOS subscription so repeated appearances register it once; OnDisappearing
		/// clears it so the next appearance subscribes again.
		/// </summary>
		private bool isSubscribed;

		public ConfigurationBaseViewModel(
			INavigationService navigationService,
			IPageDialogService dialogService,
			IMobileLogService mobileLogService,
			IEssentialService essentialService,
			IDatabase database,
			IAuthenticationService authenticationService,
			ILanguageService languageService) : base(
			navigationService,
			dialogService,
			mobileLogService,
			essentialService, database)
		{
			_authService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");
			_languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");

		}

		public string DialogAuthenticationErrorInfo { get; set; }

		/// <summary>
		/// Filled by InitializeLocalizations and shown as toasts before and after the silent login
		/// attempt.
		/// </summary>
		public string DialogAuthenticationBeforeSilentLogin;
		public string DialogAuthenticationSuccessSilentLogin;
		public string DialogAuthenticationFailedSilentLogin;

		public string DialogLorlaNor;
		public string DialogOk;
		public string DialogDataPushSuccess;
		public string DialogError;

		public string NetworkAndSyncUpIcon { get { return _networkAndSyncUpIcon; } set { SetProperty(ref _networkAndSyncUpIcon, value); } }
		public bool IsNetworkAndSyncUpIconVisible { get { return _isNetworkAndSyncUpIconVisible; } set { SetProperty(ref _isNetworkAndSyncUpIconVisible, value); } }
		public double NetworkAndSyncUpIconHeight { get { return _networkAndSyncUpIconHeight; } set { SetProperty(ref _networkAndSyncUpIconHeight, value); } }
		public double NetworkAndSyncUpIconWidth { get { return _networkAndSyncUpIconWidth; } set { SetProperty(ref _networkAndSyncUpIconWidth, value); } }

		private string _networkAndSyncUpIcon = string.Empty;
		private bool _isNetworkAndSyncUpIconVisible = false;
		private double _networkAndSyncUpIconHeight;
		private double _networkAndSyncUpIconWidth;

		/// <summary>
		/// Picks one of four states. Offline shows a wifi-off icon, or its sync-disabled variant if
		/// data is pending. Online with pending data shows a sync icon, enabled only when
		/// authenticated. Otherwise the icon is hidden and cleared.
		/// </summary>
		protected async Task SetNetworkAndSyncStatus(App app = null)
		{

			try
			{
				IsNetworkAndSyncUpIconVisible = false;

				// Both pending checks are read before the mode branch, so the offline and online
				// paths judge the same snapshot.
				var isPendingRowsAvailable = await rioDatabase?.IsAnyPendingRowByUserIdAsync(EssentialService.UserId);
				var isPendingNotesAvailable = await rioDatabase?.IsEntriesPendingForUpSync(EssentialService.UserId);

				if (EssentialService.IsOfflineMode())
				{
					if (isPendingRowsAvailable || isPendingNotesAvailable)
					{
						NetworkAndSyncUpIcon = ImageConstants.WifiOff_SyncUpDisableIcon;
						NetworkAndSyncUpIconHeight = StringConstants.IconSize;
						// The combined offline-plus-pending icon uses a fixed width of 48 with the
						// standard height, unlike the square icons in the other states.
						NetworkAndSyncUpIconWidth = 48;
					}
					else
					{
						NetworkAndSyncUpIconHeight = NetworkAndSyncUpIconWidth = StringConstants.IconSize;
						NetworkAndSyncUpIcon = ImageConstants.WifiOffIcon;
					}

					IsOffline = true;
					IsNetworkAndSyncUpIconVisible = true;

					// Offline stops here, so no silent login is tried without a network.
					return;
				}

				IsOffline = false;

				// Silent login runs only when LoginReattempts is zero; this method never changes
				// that counter.
				if (!_authService.IsAuthenticated() || EssentialService.ExplicitAuthenticationRequired)
				{
					if (EssentialService.LoginReattempts == 0)
					{
						await AppUtils.CustomToastAsync(DialogAuthenticationBeforeSilentLogin);
						TryShowLoading();

						var tokenResponse = await _authService.SilentLoginAsync(EssentialService.UserId);

						TryHideLoading();

						if (tokenResponse != null)
						{
							// A non-null token response is broadcast as "LoginInfoUpdated" so
							// subscribers can take the refreshed login info.
							MessagingCenter.Send
								<ConfigurationBaseViewModel, LoginUserInfo>(this, "LoginInfoUpdated", tokenResponse);
						}

						await AppUtils.CustomToastAsync(
							tokenResponse != null ?
							DialogAuthenticationSuccessSilentLogin : DialogAuthenticationFailedSilentLogin);
					}
				}

				if (isPendingRowsAvailable || isPendingNotesAvailable)
				{
					NetworkAndSyncUpIconHeight = NetworkAndSyncUpIconWidth = StringConstants.IconSize;

					// IsAuthenticated is asked again here, so a silent login that just succeeded
					// yields the enabled icon.
					if (_authService.IsAuthenticated())
					{
						NetworkAndSyncUpIcon = ImageConstants.SyncUpEnableIcon;
					}
					else
					{
						NetworkAndSyncUpIcon = ImageConstants.SyncUpDisableIcon;
					}

					IsNetworkAndSyncUpIconVisible = true;

					return;
				}

				IsNetworkAndSyncUpIconVisible = false;
				NetworkAndSyncUpIcon = string.Empty;
			}
			catch (Exception ex)
			{
				// Hiding the loading indicator here covers an exception thrown between
				// TryShowLoading and TryHideLoading.
				MobileLogService.TrackError(GetType().Name, ex);
				TryHideLoading();
			}
		}

		/// <summary>
		/// Handler for the iOS "InvokeOnAppearingiOS" message sent by App; it runs the full
		/// appearing logic again.
		/// </summary>
		void InvokeOnAppearingiOS(App obj) => OnAppearing();

		private void InitializeLocalizations()
		{
			DialogAuthenticationErrorInfo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_AUTHENTICATION_ERROR_INFO);
			DialogDataPushSuccess = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DATA_PUSH_SUCCESS);
			DialogAuthenticationBeforeSilentLogin = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_AUTHENTICATION_BEFORE_SILENT_LOGIN);
			DialogAuthenticationSuccessSilentLogin = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_AUTHENTICATION_SUCCESS_SILENT_LOGIN);
			DialogAuthenticationFailedSilentLogin = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_AUTHENTICATION_FAILED_SILENT_LOGIN);
			DialogLorlaNor = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LORLANOR);
			DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
			DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
		}

		public override void Initialize(INavigationParameters parameters)
		{
			base.Initialize(parameters);

			// Runs after base initialization, so the dialog strings are ready before OnAppearing
			// can show toasts.
			InitializeLocalizations();
		}

		public override async void OnAppearing()
		{
			base.OnAppearing();

			// The status is awaited before the subscriptions below are made, so a network message
			// can't start a second check during the first.
			await SetNetworkAndSyncStatus();

			if (!isSubscribed && Device.RuntimePlatform == Device.iOS)
			{
				MessagingCenter.Subscribe<App>(this, "InvokeOnAppearingiOS", InvokeOnAppearingiOS);
				isSubscribed = true;
			}


			// Unsubscribing first keeps a single "NetworkChanged" handler however many times the
			// page appears.
			MessagingCenter.Unsubscribe<App>(this, "NetworkChanged");
			MessagingCenter.Subscribe<App>(this, "NetworkChanged", async (obj) =>
			{
				await SetNetworkAndSyncStatus();
			});

		}

		public override void OnDisappearing()
		{
			base.OnDisappearing();
			// Both subscriptions are dropped, so a hidden page doesn't react to network changes or
			// to the iOS message.
			isSubscribed = false;

			MessagingCenter.Unsubscribe<App>(this, "InvokeOnAppearingiOS");
			MessagingCenter.Unsubscribe<App>(this, "NetworkChanged");
		}
	}
}
