using Prism.AppModel;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Database;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using Xamarin.Essentials;

namespace LorlaNor.ViewModels.Base
{
    /// <summary>
    /// Page view model whose navigation hooks are all empty. It passes no database, so rioDatabase
    /// stays null for it and its subclasses.
    /// </summary>
    public class NavigationPageViewModel : ViewModelBase
    {
        public NavigationPageViewModel(
            INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            IEssentialService essentialService) : base(navigationService, dialogService, mobileLogService, essentialService)
        {
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
        }

        public override void Initialize(INavigationParameters parameters)
        {
        }
    }

    /// <summary>
    /// Shared base for screens: title, loading indicator and offline flag. Prism calls the
    /// lifecycle hooks below because of the interfaces listed here.
    /// </summary>
    public class ViewModelBase : BindableBase, IInitialize, INavigationAware, INavigatedAware, IDestructible, IPageLifecycleAware, IApplicationLifecycleAware
    {
        /// <summary>
        /// Null when the constructor is called without a database, so derived view models must
        /// check it before use.
        /// </summary>
        protected readonly IDatabase rioDatabase;

        private string _title;
        private bool _isOffline;
        private bool _isLoading;

        /// <summary>
        /// Represents the navigation service.
        /// </summary>
        protected INavigationService NavigationService { get; private set; }

        /// <summary>
        /// Represents the page dialogs service, such as display alert.
        /// </summary>
        protected IPageDialogService PageDialogService { get; private set; }

        /// <summary>
        /// Represents the mobile log service.
        /// </summary>
        protected IMobileLogService MobileLogService { get; private set; }

        /// <summary>
        /// Represents the utility service.
        /// </summary>
        protected IEssentialService EssentialService { get; private set; }

        /// <summary>
        /// Represents the page title bar label.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value, nameof(Title)); }
        }

        public bool IsOffline
        {
            get { return _isOffline; }
            set { SetProperty(ref _isOffline, value, nameof(IsOffline)); }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set { SetProperty(ref _isLoading, value, nameof(IsLoading)); }
        }

        /// <summary>
        /// Default text until a screen sets its own.
        /// </summary>
        private string _loadingText = "Loading...";
        public string LoadingText
        {
            get { return _loadingText; }
            set { SetProperty(ref _loadingText, value, nameof(LoadingText)); }
        }
        

        public ViewModelBase(
            INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            IEssentialService essentialService,
            IDatabase database = null)

        {
            NavigationService = navigationService;
            PageDialogService = dialogService;
            rioDatabase = database;
            MobileLogService = mobileLogService;
            EssentialService = essentialService;
        }
        
        // called each time view navigation occurred to the target page and after ViewModel was constructed.
        public virtual void Initialize(INavigationParameters parameters)
        {
        }

        // called when page is navigated away from.
        public virtual void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

        // called when page is navigated to via prism navigation.
        public virtual void OnNavigatedTo(INavigationParameters parameters)
        {
        }

        // called when the view is destroyed explictly.
        public virtual void Destroy()
        {
        }

        public virtual void OnAppearing()
        {
        }

        public  virtual void OnDisappearing()
        {
        }

        /// <summary>
        /// Try Hide loading
        /// </summary>
        protected void TryHideLoading()
        {
            // Only assigns when the value changes. SetProperty would also skip the change
            // notification for an equal value.
            if (IsLoading)
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Try Show Loading
        /// </summary>
        protected void TryShowLoading()
        {
            if (!IsLoading)
            {
                IsLoading = true;
            }
        }

        public void OnResume()
        {
            // Anything short of full Internet access counts as offline, including Local,
            // ConstrainedInternet and None. This class only refreshes the flag on resume and
            // sleep.
            IsOffline = Connectivity.NetworkAccess != NetworkAccess.Internet;
        }

        public void OnSleep()
        {
            // Same rule as OnResume, so the flag reflects the state when the app went to the
            // background.
            IsOffline = Connectivity.NetworkAccess != NetworkAccess.Internet;
        }
    }
}
