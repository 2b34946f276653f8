/*
 * Lets the user pick a backend environment from a fixed list and continue to login with it. The
 * constructor builds the list once. OnNavigatedTo restores the last choice stored in the local
 * database by matching its name against that list. Changing the selection resets the
 * authentication client, points the SDK at the new environment and overwrites the stored choice.
 * The sign-in command then checks that the SDK has data for that environment, copies its name and
 * numeric id into the essential service and opens the login page.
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
    public class EnvironmentSelectionViewModel : ViewModelBase
    {
        #region -- private property region --
        private readonly IPlatformService _platformService;
        private readonly IAuthenticationService _authenticationService;
        private ObservableCollection<EnvironmentSelectionModel> _environmentItemSource = new ObservableCollection<EnvironmentSelectionModel>();
        private EnvironmentSelectionModel _selectedEnvironment;
        /// <summary>
        /// -1 means nothing is selected; OnSignInButtonClick refuses to continue while it holds
        /// that value, but reads the name from SelectedEnvironment, so both need to be set.
        /// </summary>
        private int _selectedEnvironmentItemIndex = -1;

        #endregion

        #region -- public property region --
        public ObservableCollection<EnvironmentSelectionModel> EnvironmentItemSource
        {
            get => _environmentItemSource;
            set => SetProperty(ref _environmentItemSource, value);
        }

        public EnvironmentSelectionModel SelectedEnvironment
        {
            get => _selectedEnvironment;
            set => SetProperty(ref _selectedEnvironment, value);
        }

        public int SelectedEnvironmentItemIndex
        {
            get => _selectedEnvironmentItemIndex;
            set => SetProperty(ref _selectedEnvironmentItemIndex, value);
        }

        public ICommand SelectedItemIndexChangedCommand { get; set; }
        public ICommand SignInButtonClickCommand { get; set; }
        #endregion

        public EnvironmentSelectionViewModel(INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            IPlatformService platformService,
            IAuthenticationService authenticationService,
            IDatabase database,
            IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database)
        {
            _platformService = platformService ?? throw new ArgumentNullException("PlatformService is null");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");

            InitializeCommands();
            // The list is filled here once per instance, so OnNavigatedTo can search it as soon as
            // the page appears.
            InitializeEnvironments();
        }

        #region -- Overrides Region --

        /// <summary>
        /// Restores the stored environment each time the page is shown; the loading indicator is
        /// hidden on the early return and again after the try block, so a caught error does not
        /// leave it on screen.
        /// </summary>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            try
            {
                TryShowLoading();

                // Null when no environment has been stored yet; the picker then keeps whatever
                // selection it has.
                var env = await rioDatabase?.GetLastSelectedEnvironmentAsync();
                if (env == null)
                {
                    TryHideLoading();
                    return;
                }

                // A new model carries only the name, so SelectedEnvironment is a different object
                // from the matching list entry.
                this.SelectedEnvironment = new EnvironmentSelectionModel()
                {
                    EnvironmentName = env.EnvironmentName,
                };

                // Index follows the order built in InitializeEnvironments: a stored "Stage" gives
                // 3 (Feature 0, Sprint 1, Integration 2, Stage 3); a name not in the list gives
                // -1, and sign-in then asks for a selection.
                this.SelectedEnvironmentItemIndex = EnvironmentItemSource.ToList().FindIndex(x => x.EnvironmentName == env.EnvironmentName);

            }
            catch(Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
            }
            TryHideLoading();
        }
        #endregion

        private void InitializeCommands()
        {
            // Parameterless overload: the view's command parameter is ignored, and the handler
            // reads SelectedEnvironment instead.
            SelectedItemIndexChangedCommand = new Xamarin.Forms.Command(OnSelectedItemIndexChange);
            SignInButtonClickCommand = new Xamarin.Forms.Command(async () =>
            {
                await OnSignInButtonClick();
            });
        }

        private void InitializeEnvironments()
        {
            // The first four entries use the enum member name and the rest the text from
            // AppUtils.GetEnumDescriptionValue; stored names are matched against these exact
            // strings, so changing either form stops a saved choice from being restored.
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = EnvironmentType.Feature.ToString() });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = EnvironmentType.Sprint.ToString() });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = EnvironmentType.Integration.ToString() });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = EnvironmentType.Stage.ToString() });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = AppUtils.GetEnumDescriptionValue(EnvironmentType.USProduction) });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = AppUtils.GetEnumDescriptionValue(EnvironmentType.EUProduction) });
            
            // NORMETOEnvironments
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = AppUtils.GetEnumDescriptionValue(EnvironmentType.NORMETOFeature) });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = AppUtils.GetEnumDescriptionValue(EnvironmentType.NORMETOIntegration) });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = AppUtils.GetEnumDescriptionValue(EnvironmentType.NORMETOStage) });
            EnvironmentItemSource.Add(new EnvironmentSelectionModel { EnvironmentName = AppUtils.GetEnumDescriptionValue(EnvironmentType.AQIUSProduction) });
        }

        /// <summary>
        /// Acts only when SelectedEnvironment is set, but hides the loading indicator in either
        /// case.
        /// </summary>
        private async void OnSelectedItemIndexChange()
        {
            if (SelectedEnvironment != null)
            {
                try
                {
                    TryShowLoading();
                    // The client is reset before the SDK switches, so later requests do not reuse
                    // the client built for the previous environment.
                    _authenticationService.ResetClient();
                    await _platformService.SetSdkEnvironment(SelectedEnvironment.EnvironmentName);

                    // The save starts after the delete has finished, and both are awaited, so the
                    // save is done when this method returns and an exception from it is caught
                    // here.
                    await rioDatabase?.DeleteAllLastSelectedEnvironmentAsync();
                    await rioDatabase?.UpdateOrCreateLastSelectedEnvironmentAsync(SelectedEnvironment.EnvironmentName);
                }
                catch (Exception e)
                {
                    MobileLogService.TrackError(this.GetType().Name, e);
                    await PageDialogService.DisplayAlertAsync("LorlaNor", e.Message, "OK");
                }
            }
            TryHideLoading();
        }

        private async Task OnSignInButtonClick()
        {
            if(SelectedEnvironmentItemIndex == -1)
            {
                await PageDialogService.DisplayAlertAsync("LorlaNor", "Please select environment", "OK");
                return;
            }

            // The name is stored before the SDK check, so it stays set even when the check below
            // fails and navigation stops.
            EssentialService.CurrentEnvironementName = SelectedEnvironment.EnvironmentName;
            var platformEnvironment = await _platformService.GetSdkEnvironment(); //Check if the DB for the selected environment is valid
            if (platformEnvironment == null)
            {
                await PageDialogService.DisplayAlertAsync("LorlaNor", $"No data present in the database for the environment: {SelectedEnvironment.EnvironmentName}", "OK");
                return;
            }

            // The platform environment's enum value, cast to int, becomes EnvironmentId.
            EssentialService.EnvironmentId = (int)platformEnvironment.PlatformEnvironmentEnum;
            // Relative navigation pushes LoginPage on top of this page, so going back returns
            // here.
            await NavigationService.NavigateAsync("LoginPage");
        }
    }
}
