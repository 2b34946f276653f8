/*
 * Drives the loading screen that fills the app's local caches, either after sign-in or on request,
 * and then moves on to the spreadsheet page. Initialize reads the translated dialog texts and two
 * navigation flags. OnNavigatedTo then runs the load steps in sequence, shows each stage through
 * OperationStatus, and on success records the cached status and sync time before resetting
 * navigation. While the page is visible, OnAppearing subscribes to network-change and
 * operation-progress messages, and OnDisappearing removes them. A network drop cancels the shared
 * token source, which stops a running load from navigating and makes its error path return without
 * a second alert.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.DependencyServices;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.ViewModels.Base;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Login
{
    public class ACODataViewModel : ViewModelBase
    {
        private readonly ILibraryCacheService _libraryCacheService;
        private readonly IOperationCacheService _operationCacheService;
        private readonly ILogBookService _logBookService;
        private readonly ILanguageService _languageService;
        private readonly IAuthenticationService _authService;
        private readonly IFirebaseAnalyticsService _firebaseAnalyticsService;
        /// <summary>
        /// Set from the IsComingFromLogin parameter; after a failed load it decides between going
        /// back and going on to the spreadsheet page.
        /// </summary>
        private bool _isComingFromLogin;
        /// <summary>
        /// Set from the CacheLogbooksOnly parameter; when true, OnNavigatedTo reloads only the
        /// logbook cache, and the flag is cleared after that load.
        /// </summary>
        private bool _cacheLogBooksOnly;
        #region Dialog
        
        /// <summary>
        /// Filled by InitializeLocalizations, and only when a translation is available; until then
        /// they are null.
        /// </summary>
        public string DialogError;
        public string DialogOk;
        public string DialogUnableToGetDataDueToNetworkIssue;
        public string DialogSomethingWentWrong;
        public string DialogConnectionTimeoutError;

        #endregion
        
        /// <summary>
        /// A plain property with no change notice of its own, so InitializeLocalizations raises one
        /// by hand after setting it.
        /// </summary>
        public string LabelGettingEverythingReady { get; set; }
        private string _operationStatus;
        /// <summary>
        /// Names the load stage in progress; SetProperty raises the change notice, so the bound
        /// label updates each time a step begins.
        /// </summary>
        public string OperationStatus
        {
            get => _operationStatus;
            set => SetProperty(ref _operationStatus, value);
        }


        /// <summary>
        /// Cancelled when the network drops: the load then ends without going on to the
        /// spreadsheet page. No call in this class passes its token to the caching services.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Every service is required; a null one throws ArgumentNullException at construction.
        /// </summary>
        public ACODataViewModel(INavigationService navigationService, IPageDialogService dialogService, IMobileLogService mobileLogService, 
            IEssentialService essentialService, IDatabase database, ILibraryCacheService libraryCacheService, IOperationCacheService operationCacheService, 
            ILogBookService logBookService, ILanguageService languageService, IAuthenticationService authenticationService, IFirebaseAnalyticsService firebaseAnalyticsService) 
            : base(navigationService, dialogService, mobileLogService, essentialService, database)
        {
            _libraryCacheService = libraryCacheService ?? throw new ArgumentNullException("CacheService is null");
            _operationCacheService = operationCacheService ?? throw new ArgumentNullException("OperationCacheService is null");
            _logBookService = logBookService ?? throw new ArgumentNullException("LogBookService is null");
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            _authService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");
            _firebaseAnalyticsService = firebaseAnalyticsService ?? throw new ArgumentNullException("FirebaseAnalyticsService is null");
        }


        /// <summary>
        /// Runs on each NetworkChanged message while the page is shown, and acts only when the
        /// device is offline. It cancels the token source first, so a load still running in
        /// OnNavigatedTo neither navigates nor shows its own alert. It then warns the user and goes
        /// back. Errors here are only logged.
        /// </summary>
        private async Task HandleCachingOperationsOnNetworkChanged(App app)
        {
            try
            {
                if(EssentialService.IsOfflineMode())
                {
                    _cancellationTokenSource?.Cancel();
                    await PageDialogService.DisplayAlertAsync(DialogError, DialogUnableToGetDataDueToNetworkIssue, DialogOk);
                    await NavigationService.GoBackAsync();
                }
            }
            catch (Exception exception)
            {
                MobileLogService.TrackError(GetType().Name, exception);
            }
        }

        /// <summary>
        /// Handles OperationCacheCountInfo messages. The translated template gets the current
        /// operation index as its first argument and the total as its second, so with 3 and 10 a
        /// template of "{0} of {1}" reads "3 of 10". A null template makes string.Format throw.
        /// </summary>
        private void UpdateOperationCacheCountInfo(IOperationCacheService operationCacheService, OperationCacheUIModel operationCacheUI)
        {
            OperationStatus = string.Format(_languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_CACHING_OPERATIONS_STATUS), 
                operationCacheUI.CurrentOperationIndex, operationCacheUI.TotalOperations);
        }

        /// <summary>
        /// Prism calls this before OnNavigatedTo, so the two flags read here are in place for the
        /// load. Both stay false when the parameters are null or lack the keys.
        /// </summary>
        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            
            try
            {
                TryShowLoading();
                
                if (EssentialService.HasTranslation)
                {
                    InitializeLocalizations();
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync(DialogError, DialogUnableToGetDataDueToNetworkIssue, DialogOk);
                    await NavigationService.GoBackAsync();
                }

                if (parameters != null)
                {
                    parameters.TryGetValue("IsComingFromLogin", out _isComingFromLogin);
                    parameters.TryGetValue("CacheLogbooksOnly", out _cacheLogBooksOnly);
                }
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }
            finally
            {
                // In the finally block, so it runs on every path, including after the alert in the
                // catch block.
                TryHideLoading();
            }
        }
        /// <summary>
        /// Refuses to start while offline. Otherwise each step is awaited before the next, and
        /// OperationStatus is set before each group of steps.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            if (EssentialService.IsOfflineMode())
            {
                await PageDialogService.DisplayAlertAsync(DialogError, DialogUnableToGetDataDueToNetworkIssue, DialogOk);
                await NavigationService.GoBackAsync();
            }
            else
            {
                try
                {
                    // Logbook-only mode skips the library, operation and user steps entirely.
                    if (_cacheLogBooksOnly)
                    {
                        OperationStatus = _languageService.
                            GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, 
                                TranslationKeys.SETTINGS_GETTING_LOGBOOK_CONFIGURATION) ?? "Fetching Logbooks Configuration";
                        
                        await _logBookService.LoadAllLogBookCacheData();
                        // Cleared so that a later navigation to this page runs the full load.
                        _cacheLogBooksOnly = false;
                    }
                    else
                    {
                        OperationStatus = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, 
                            TranslationKeys.SETTINGS_GETTING_APP_CONFIGURATION);

                        // A throw in any of these steps skips the rest, along with the cached flag
                        // and the sync time, and goes to the catch block.
                        await _libraryCacheService.ReloadCacheData();
                        await _operationCacheService.LoadOperations();

                        OperationStatus = _languageService.
                            GetTranslationByKey(TranslationKeys.MODULE_SETTINGS,
                                TranslationKeys.SETTINGS_GETTING_LOGBOOK_CONFIGURATION) ?? "Fetching Logbooks Configuration";

                        await _logBookService.LoadAllLogBookCacheData();
                        OperationStatus = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, 
                            TranslationKeys.SETTINGS_GETTING_USER_INFO);
                        
                        await _authService.AddUserRecords();
                        await _authService.GetLatestUserInfo();
                    }
                    
                    // The cached flag, sync time and navigation are only reached after every load
                    // step succeeded, unless the network dropped meanwhile.
                    if (_cancellationTokenSource.IsCancellationRequested) return;
                    // Runs the closing steps on the UI thread, because navigation must happen
                    // there whatever thread the earlier awaits resumed on.
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        await rioDatabase.UpdateDataCachedStatus(EssentialService.UserId);
                        // Stored as display text, for example "Mar 05, 3:07 PM", formatted with
                        // the current culture.
                        EssentialService.LastSyncTime = DateTime.Now.ToString("MMM dd, h:mm tt");
                        // A path that starts with "/" makes Prism replace the whole navigation
                        // stack, so the user cannot go back to this loading page.
                        await NavigationService.NavigateAsync("/MainNavigationPage/NavigationPage/SpreadsheetPage");                        
                    });                    
                }
                catch (Exception exception)
                {
                    MobileLogService.TrackError(GetType().Name, exception);
                    // A network drop already told the user and went back.
                    if (_cancellationTokenSource.IsCancellationRequested) return;

                    // A failure while offline gets the network message and cancels the token; any
                    // other failure gets the generic message.
                    if(EssentialService.IsOfflineMode())
                    {
                        _cancellationTokenSource?.Cancel();
                        await PageDialogService.DisplayAlertAsync(DialogError, DialogUnableToGetDataDueToNetworkIssue, DialogOk);
                    }
                    else
                    {
                        await PageDialogService.DisplayAlertAsync(DialogError, DialogSomethingWentWrong, DialogOk);
                    }

                    // After the alert, a user who came from login goes back there; anyone else is
                    // sent to the spreadsheet page, even though the failed step and the steps
                    // after it did not run.
                    if(_isComingFromLogin)
                    {
                        await NavigationService.GoBackAsync();
                    }
                    else
                    {
                        await NavigationService.NavigateAsync("/MainNavigationPage/NavigationPage/SpreadsheetPage");
                    }                    
                }
            }
        }
        public override void OnAppearing()
        {
            base.OnAppearing();
            // Both subscriptions live only while the page is visible; OnDisappearing removes them,
            // so no message reaches this view model after it leaves the screen.
            MessagingCenter.Subscribe<App>(this, "NetworkChanged", async (obj) => 
            {
                await HandleCachingOperationsOnNetworkChanged(obj);
            });

            // Only messages sent with an IOperationCacheService as sender and an
            // OperationCacheUIModel as argument reach this handler.
            MessagingCenter.Subscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo",
                (dialog, args) =>
                {
                    UpdateOperationCacheCountInfo(dialog, args);
                });
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<App>(this, "NetworkChanged");
            MessagingCenter.Unsubscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo");
        }

        /// <summary>
        /// Loads every dialog text and the page title from the translation service in one pass.
        /// </summary>
        private void InitializeLocalizations()
        {
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            DialogUnableToGetDataDueToNetworkIssue = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_UNABLE_TO_GET_DATA_DUE_TO_NETWROK_ISSUE);
            DialogSomethingWentWrong = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_SOMETHING_WENT_WRONG);
            DialogConnectionTimeoutError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_CONNECTION_TIMEOUT_ERROR);
            LabelGettingEverythingReady = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_GETTING_EVERYTHING_TITLE);

            RaisePropertyChanged(nameof(LabelGettingEverythingReady));
        }
    }
}
