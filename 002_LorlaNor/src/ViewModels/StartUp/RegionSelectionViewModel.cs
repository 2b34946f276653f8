/*
 * Lets the user choose the service region and continue to login, following the same steps as the
 * environment selection screen but with a one-entry list. The list is filled in the constructor
 * and refilled in OnNavigatedTo if it is empty. The region stored in the local database is matched
 * against that list to restore the selection. Changing the selection resets the authentication
 * client, switches the SDK to the region name and replaces the stored region. Sign-in checks that
 * the SDK has data for it, copies its name and id into the essential service and opens the login
 * page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Prism;
using Prism.Common;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Database;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.StartUp;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;

namespace LorlaNor.ViewModels.StartUp
{
    public class RegionSelectionViewModel : ViewModelBase
    {
        #region -- private property region --
        private readonly IPlatformService _environmentService;
        private readonly IAuthenticationService _authenticationService;
        private ObservableCollection<RegionSelectionModel> _regionItemSource = new ObservableCollection<RegionSelectionModel>();
        private RegionSelectionModel _selectedRegion;
        /// <summary>
        /// -1 means no region is picked; sign-in is refused while it holds that value, but it reads
        /// the name from SelectedRegion, so both need to be set.
        /// </summary>
        private int _selectedRegionItemIndex = -1;

        #endregion

        #region -- public property region --
        public ObservableCollection<RegionSelectionModel> RegionItemSource
        {
            get => _regionItemSource;
            set => SetProperty(ref _regionItemSource, value);
        }

        public RegionSelectionModel SelectedRegion
        {
            get => _selectedRegion;
            set => SetProperty(ref _selectedRegion, value);
        }

        public int SelectedRegionItemIndex
        {
            get => _selectedRegionItemIndex;
            set => SetProperty(ref _selectedRegionItemIndex, value);
        }

        public ICommand SelectedItemIndexChangedCommand { get; set; }
        public ICommand SignInButtonClickCommand { get; set; }
        #endregion

        public RegionSelectionViewModel(INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            IPlatformService environmentService,
            IAuthenticationService authenticationService,
            IDatabase database,
            IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database)
        {
            _environmentService = environmentService ?? throw new ArgumentNullException("IEnvironmentService is null");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");

            InitializeCommands();
            InitializeRegions();
        }

        #region -- Overrides Region --

        /// <summary>
        /// Runs on every visit to the page; the loading indicator is hidden on the early return and
        /// again after the try block.
        /// </summary>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            try
            {
                TryShowLoading();

                var region = await rioDatabase?.GetLastSelectedRegionAsync();
                if (region == null)
                {
                    // Refills only an empty list, so the single entry is not added a second time
                    // on later visits.
                    if (!RegionItemSource.Any())
                    {
                        InitializeRegions();
                    }

                    TryHideLoading();
                    return;
                }

                // Only the name is copied into a new model, so SelectedRegion is not the list item
                // itself.
                this.SelectedRegion = new RegionSelectionModel()
                {
                    RegionName = region.RegionName,
                };

                // With one entry, a stored name equal to the North America description gives index
                // 0; any other name gives -1, and sign-in then asks for a region.
                this.SelectedRegionItemIndex = RegionItemSource.ToList().FindIndex(x => x.RegionName == region.RegionName);
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
            }
            TryHideLoading();
        }
        #endregion

        private void InitializeCommands()
        {
            // Parameterless overload: the view's command parameter is ignored, and the handler
            // reads SelectedRegion.
            SelectedItemIndexChangedCommand = new Xamarin.Forms.Command(OnSelectedItemIndexChange);
            SignInButtonClickCommand = new Xamarin.Forms.Command(async () =>
            {
                await OnSignInButtonClick();
            });
        }

        private void InitializeRegions()
        {
            // Only the North America region is permitted for Mobile app users as Aquarius OnLine North America region is the only one hosting Rio whose users can access the Mobile app. 
            RegionItemSource.Add(new RegionSelectionModel { RegionName = AppUtils.GetEnumDescriptionValue(RegionType.NORMETONorthAmerica) });
        }

        /// <summary>
        /// Unlike the environment screen, loading is shown and hidden only when a region is
        /// selected; with none, nothing happens.
        /// </summary>
        private async void OnSelectedItemIndexChange()
        {
            if (SelectedRegion != null)
            {
                try
                {
                    TryShowLoading();
                    // The client is reset before the SDK switches region, so later requests do not
                    // reuse the client built for the previous one.
                    _authenticationService.ResetClient();
                    await _environmentService.SetSdkEnvironment(SelectedRegion.RegionName);

                    // As on the environment screen, the delete and then the save are awaited, so
                    // an error from either reaches the catch.
                    await rioDatabase?.DeleteAllLastSelectedRegionAsync();
                    await rioDatabase?.UpdateOrCreateLastSelectedRegionAsync(SelectedRegion.RegionName);
                }
                catch (Exception e)
                {
                    MobileLogService.TrackError(this.GetType().Name, e);
                    await PageDialogService.DisplayAlertAsync("LorlaNor", e.Message, "OK");
                }
                TryHideLoading();
            }
        }

        private async Task OnSignInButtonClick()
        {
            if (SelectedRegionItemIndex == -1)
            {
                await PageDialogService.DisplayAlertAsync("LorlaNor", "Please select region", "OK");
                return;
            }

            // Stored before the SDK check, so the name remains set even if the check below fails
            // and login is not opened.
            EssentialService.CurrentEnvironementName = SelectedRegion.RegionName;
            var platformEnvironment = await _environmentService.GetSdkEnvironment(); //Check if the DB for the selected environment is valid
            if (platformEnvironment == null)
            {
                await PageDialogService.DisplayAlertAsync("LorlaNor", $"No data present in the database for the environment: {SelectedRegion.RegionName}", "OK");
                return;
            }

            // The platform environment's enum value, cast to int, becomes EnvironmentId.
            EssentialService.EnvironmentId = (int)platformEnvironment.PlatformEnvironmentEnum;
            // Pushed on top of this page, so going back from login returns to region selection.
            await NavigationService.NavigateAsync("LoginPage");
        }
    }
}
