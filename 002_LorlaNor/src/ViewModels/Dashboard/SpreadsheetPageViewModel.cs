/*
 * Drives a dashboard screen with a plant picker, four worksheet tabs and a logbook tab. On first
 * navigation it restores the stored tab index, loads the plants, and selects the stored plant or
 * the first one; selecting a plant stores it and loads the lists for the current tab. The lists
 * are cached in _allWorksheets and _allLogBooks and load lazily for the selected plant: both
 * caches are dropped on a plant change, and only the logbook cache is dropped after a sync or a
 * return from a details page. Every display step filters those caches by tab type, search text,
 * the favourite filter and name order into new observable collections for the view.
 * _twinReferenceId is the shared key: it gates loading, tells a real plant change from the picker
 * echoing a programmatic selection, and is passed to the details pages.
 */
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.DependencyServices;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;
using LorlaNor.Views.Dashboard;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Dashboard
{
  /// <summary>
  /// The dashboard: plant picker, worksheet cards per worksheet type and the logbook cards of the
  /// selected plant.
  /// </summary>
  public class SpreadsheetPageViewModel : ConfigurationBaseViewModel
  {
    #region -- Private Declarations --

    /// <summary>
    /// Worksheet type of each tab, in tab order; the last tab holds the logbooks.
    /// </summary>
    private static readonly WorksheetType[] TabWorksheetTypes =
    {
      WorksheetType.WorksheetDaily,
      WorksheetType.WorksheetFourHour,
      WorksheetType.WorksheetHour,
      WorksheetType.WorksheetFifteenMinute,
      WorksheetType.WorksheetUnknown
    };
    /// <summary>
    /// Equals the last position in TabWorksheetTypes, the WorksheetUnknown entry, so the array and
    /// this constant must change together.
    /// </summary>
    private const int LogBooksTabIndex = 4;

    private readonly IPlantService _plantService;
    private readonly IWorksheetService _worksheetService;
    private readonly ILogBookService _logBookService;
    private readonly ISyncService _syncService;
    private readonly IFirebaseAnalyticsService _firebaseAnalyticsService;
    /// <summary>
    /// The plant whose lists are cached. It stays null until a plant is chosen, and while it is
    /// null LoadListsAsync loads nothing.
    /// </summary>
    private string _twinReferenceId;
    /// <summary>
    /// Null means the list is not loaded yet for the current plant. LoadListsAsync refills only a
    /// null cache, and the Show methods filter whatever is cached.
    /// </summary>
    private List<ConfigurationDataModel> _allWorksheets;
    private List<LogBookDataModel> _allLogBooks;
    /// <summary>
    /// Sort and favourite state are toggled by their commands and applied only by ShowWorksheets.
    /// Nothing resets them on a plant or tab change.
    /// </summary>
    private bool _isNameAscending = true;
    private bool _isFavouriteFilterOn;

    private string _searchText = string.Empty;
    private ObservableCollection<DigitalTwinItemsModel> _plantItemSource = new ObservableCollection<DigitalTwinItemsModel>();
    private DigitalTwinItemsModel _selectedPlant;
    /// <summary>
    /// -1 is the Xamarin.Forms picker value for no selection, and it holds until LoadPlantsAsync
    /// picks a plant.
    /// </summary>
    private int _selectedPlantItemIndex = -1;
    /// <summary>
    /// Tab index from 0 to 4 into TabWorksheetTypes. OnNavigatedTo writes it directly so a restore
    /// skips the setter's side effects.
    /// </summary>
    private int _selectedViewModelIndex;
    private bool _isOrderOrFavouriteTabVisible = true;
    private string _nameOrderSource = ImageConstants.UpArrowIcon;
    private string _favouriteTabSourceIcon = ImageConstants.StarIcon;
    /// <summary>
    /// Read from the application resources when the view model is constructed, so the resource must
    /// exist by then.
    /// </summary>
    private Color _favouriteTabTextColor = (Color)AppUtils.GetResourceValue("DarkGreyColor");
    private ObservableCollection<ConfigurationDataModel> _worksheetViewItemSource = new ObservableCollection<ConfigurationDataModel>();
    private ConfigurationDataModel _selectedWorksheetView;
    private ObservableCollection<LogBookDataModel> _logBookViewItemSource = new ObservableCollection<LogBookDataModel>();
    private LogBookDataModel _selectedLogBookView;
    private double _logBooksHeaderHeight;
    private bool _isLogBooksHeaderVisible;
    private string _headerLastModifiedEntry;

    #endregion

    #region -- Public Properties --

    /// <summary>
    /// Plain auto-properties with no change notification. They stay null unless translations exist,
    /// and InitializeLocalizations raises their change events itself.
    /// </summary>
    public string LocalizationSearchPlaceholder { get; set; }
    public string LocalizationPickerPlantName { get; set; }
    public string LocalizationTabDaily { get; set; }
    public string LocalizationTabFourHour { get; set; }
    public string LocalizationTabHourly { get; set; }
    public string LocalizationTabFourMinute { get; set; }
    public string LocalizationTabLogBooks { get; set; }
    public string LocalizationName { get; set; }
    public string LocalizationFavorite { get; set; }
    public string LocalizationAllLogBooks { get; set; }

    /// <summary>
    /// Set by the search command. An empty value lets every item through IsMatchingSearchText.
    /// </summary>
    public string SearchText
    {
      get { return _searchText; }
      set { SetProperty(ref _searchText, value); }
    }

    public ObservableCollection<DigitalTwinItemsModel> PlantItemSource
    {
      get { return _plantItemSource; }
      set { SetProperty(ref _plantItemSource, value); }
    }

    /// <summary>
    /// Setting this only raises a change. The reload runs through SelectedItemIndexChangedCommand,
    /// which compares the plant against _twinReferenceId.
    /// </summary>
    public DigitalTwinItemsModel SelectedPlant
    {
      get { return _selectedPlant; }
      set { SetProperty(ref _selectedPlant, value); }
    }

    public int SelectedPlantItemIndex
    {
      get { return _selectedPlantItemIndex; }
      set { SetProperty(ref _selectedPlantItemIndex, value); }
    }

    /// <summary>
    /// The selected tab. A change made by the user is stored and shows that tab's list.
    /// </summary>
    public int SelectedViewModelIndex
    {
      get { return _selectedViewModelIndex; }
      set
      {
        // Without this check, a view re-asserting the current tab would store the tab type, send
        // the analytics event and reload all over again.
        if (_selectedViewModelIndex == value) return;
        SetProperty(ref _selectedViewModelIndex, value);
        // Runs fire-and-forget as an async void method; its own catch keeps exceptions from
        // escaping the setter.
        OnSelectedViewModelIndexChanged();
      }
    }

    /// <summary>
    /// False on the logbook tab, because sorting and the favourite filter apply only to worksheets.
    /// </summary>
    public bool IsOrderOrFavouriteTabVisible
    {
      get { return _isOrderOrFavouriteTabVisible; }
      set { SetProperty(ref _isOrderOrFavouriteTabVisible, value); }
    }

    public string NameOrderSource
    {
      get { return _nameOrderSource; }
      set { SetProperty(ref _nameOrderSource, value); }
    }

    public string FavouriteTabSourceIcon
    {
      get { return _favouriteTabSourceIcon; }
      set { SetProperty(ref _favouriteTabSourceIcon, value); }
    }

    public Color FavouriteTabTextColor
    {
      get { return _favouriteTabTextColor; }
      set { SetProperty(ref _favouriteTabTextColor, value); }
    }

    public ObservableCollection<ConfigurationDataModel> WorksheetViewItemSource
    {
      get { return _worksheetViewItemSource; }
      set { SetProperty(ref _worksheetViewItemSource, value); }
    }

    public ConfigurationDataModel SelectedWorksheetView
    {
      get { return _selectedWorksheetView; }
      set { SetProperty(ref _selectedWorksheetView, value); }
    }

    public ObservableCollection<LogBookDataModel> LogBookViewItemSource
    {
      get { return _logBookViewItemSource; }
      set { SetProperty(ref _logBookViewItemSource, value); }
    }

    public LogBookDataModel SelectedLogBookView
    {
      get { return _selectedLogBookView; }
      set { SetProperty(ref _selectedLogBookView, value); }
    }

    public double LogBooksHeaderHeight
    {
      get { return _logBooksHeaderHeight; }
      set { SetProperty(ref _logBooksHeaderHeight, value); }
    }

    public bool IsLogBooksHeaderVisible
    {
      get { return _isLogBooksHeaderVisible; }
      set { SetProperty(ref _isLogBooksHeaderVisible, value); }
    }

    public string HeaderLastModifiedEntry
    {
      get { return _headerLastModifiedEntry; }
      set { SetProperty(ref _headerLastModifiedEntry, value); }
    }

    #endregion

    #region -- Command Declaration --

    /// <summary>
    /// All commands are created once in the constructor and wrap the handlers below.
    /// </summary>
    public ICommand SearchSpreadsheetCommand { get; set; }
    public ICommand SelectedItemIndexChangedCommand { get; set; }
    public ICommand NetworkAndSyncUpIconTapCommand { get; set; }
    public ICommand NameDisplayOrderCommand { get; set; }
    public ICommand FavouriteItemsCommand { get; set; }
    public ICommand SpreadsheetViewItemTappedCommand { get; set; }
    public ICommand FavouriteIconClickCommand { get; set; }
    public ICommand LogBookViewItemTappedCommand { get; set; }
    public ICommand LogBookViewHeaderCommand { get; set; }

    #endregion

    #region -- Constructor --

    public SpreadsheetPageViewModel(
      INavigationService navigationService,
      IPageDialogService dialogService,
      IMobileLogService mobileLogService,
      IEssentialService essentialService,
      IDatabase database,
      IAuthenticationService authenticationService,
      ILanguageService languageService,
      IPlantService plantService,
      IWorksheetService worksheetService,
      ILogBookService logBookService,
      ISyncService syncService,
      IFirebaseAnalyticsService firebaseAnalyticsService
      ) : base(navigationService, dialogService, mobileLogService, essentialService, database, authenticationService, languageService)
    {
      _plantService = plantService ?? throw new ArgumentNullException("PlantService is null");
      _worksheetService = worksheetService ?? throw new ArgumentNullException("WorksheetService is null");
      _logBookService = logBookService ?? throw new ArgumentNullException("LogBookService is null");
      _syncService = syncService ?? throw new ArgumentNullException("SyncService is null");
      _firebaseAnalyticsService = firebaseAnalyticsService ?? throw new ArgumentNullException("FirebaseAnalyticsService is null");

      // The commands must exist before the view binds to them, so they are built here rather than
      // on navigation.
      InitializeCommand();
    }

    #endregion

    #region -- Private Function --

    private void InitializeCommand()
    {
      // The search text arrives as the command parameter.
      SearchSpreadsheetCommand = new Command(OnSearchSpreadsheet);
      // An async lambda makes the command fire-and-forget, which is why each async handler catches
      // its own errors.
      SelectedItemIndexChangedCommand = new Command(async () => await OnSelectedPlantChanged());
      NetworkAndSyncUpIconTapCommand = new Command(async () => await OnNetworkAndSyncUpIconTapCommandClicked());
      NameDisplayOrderCommand = new Command(OnNameDisplayOrder);
      FavouriteItemsCommand = new Command(OnFavouriteItems);
      // The tapped card's model arrives as the parameter and is type-checked in the handler.
      SpreadsheetViewItemTappedCommand = new Command(async (obj) => await OnSpreadsheetViewItemTapped(obj));
      FavouriteIconClickCommand = new Command(async (obj) => await OnFavouriteIconClicked(obj));
      LogBookViewItemTappedCommand = new Command(async (obj) => await OnLogBookViewItemTapped(obj));
      LogBookViewHeaderCommand = new Command(async () => await OnLogBookViewHeaderTapped());
    }

    /// <summary>
    /// Fills the plant picker and selects the plant stored last, or the first one.
    /// </summary>
    private async Task LoadPlantsAsync()
    {
      // A null result becomes an empty picker. The plant below is then null, _twinReferenceId
      // stays null and no lists load.
      var plants = await _plantService.GetDigitalTwinItemsModels();
      PlantItemSource = new ObservableCollection<DigitalTwinItemsModel>(plants ?? new List<DigitalTwinItemsModel>());

      var lastSelectedPlant = await _plantService.GetLastSelectedPlantByUserId(EssentialService.UserId);
      // Picks the stored plant if it is still in the list, else the first plant. For example, with
      // plants A, B and C and B stored, B is chosen; if B is gone, A is chosen; with no plants,
      // the result is null.
      var plant = PlantItemSource.FirstOrDefault(x => x.TwinReferenceId == lastSelectedPlant?.TwinReferenceId) ?? PlantItemSource.FirstOrDefault();
      if (plant == null) return;

      // Set before the picker reports the new index, so that report is not taken for a new choice.
      _twinReferenceId = plant.TwinReferenceId;
      SelectedPlant = plant;
      SelectedPlantItemIndex = PlantItemSource.IndexOf(plant);
      // The plant is written back even when it was restored from storage, and the lists load for
      // the current tab.
      await StorePlantAndLoadListsAsync(plant);
    }

    private async Task OnSelectedPlantChanged()
    {
      // Ignores a cleared selection and the same plant again, which includes the picker echoing
      // the selection made by LoadPlantsAsync.
      if (SelectedPlant == null || SelectedPlant.TwinReferenceId == _twinReferenceId) return;
      try
      {
        TryShowLoading();
        // Set before any await, so a repeated picker event during the load sees the new plant and
        // returns early.
        _twinReferenceId = SelectedPlant.TwinReferenceId;
        _firebaseAnalyticsService.SendEvent(StringConstants.PLANT_SWITCHER_EVENT);
        await StorePlantAndLoadListsAsync(SelectedPlant);
      }
      catch (Exception ex)
      {
        // The error is logged and shown in an alert, and the finally block hides the loading
        // indicator in either case.
        MobileLogService.TrackError(GetType().Name, ex);
        await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
      }
      finally
      {
        TryHideLoading();
      }
    }

    /// <summary>
    /// Keeps the plant as the only stored choice of the user, which also makes it the current
    /// operation, and loads its lists again.
    /// </summary>
    private async Task StorePlantAndLoadListsAsync(DigitalTwinItemsModel plant)
    {
      // The stored entry is cleared before the new one is written. Both caches are then dropped so
      // the new plant's lists are fetched: the current tab loads now and the other kind loads on
      // its first visit.
      await _plantService.DeleteAllLastSelectedPlantsFromDbByUserIdAndTwinRefId(EssentialService.UserId, plant.TwinReferenceId);
      await _plantService.StoreLastSelectedPlantToDb(plant);
      _allWorksheets = null;
      _allLogBooks = null;
      await LoadListsAsync();
    }

    /// <summary>
    /// Loads the list of the selected tab when it is not loaded yet, then shows it.
    /// </summary>
    private async Task LoadListsAsync()
    {
      // Updated before the plant check, so the sort and favourite buttons match the tab even
      // before any plant is chosen.
      IsOrderOrFavouriteTabVisible = SelectedViewModelIndex != LogBooksTabIndex;
      if (_twinReferenceId == null) return;

      if (SelectedViewModelIndex == LogBooksTabIndex)
      {
        if (_allLogBooks == null)
        {
          // The second argument passes whether the app is online, as reported by IsOfflineMode.
          _allLogBooks = await _logBookService.GetLogBooksDataAsync(_twinReferenceId, !EssentialService.IsOfflineMode());
        }
        ShowLogBooks();
      }
      else
      {
        if (_allWorksheets == null)
        {
          // The stored worksheets are used; the server is asked only when none are stored.
          var localWorksheets = await _worksheetService.GetConfigurationsFromLocalDbAsync(_twinReferenceId);
          // A null local result makes the null-conditional check false. For example, null or 0
          // stored worksheets pass false, while 3 stored pass true.
          _allWorksheets = await _worksheetService.GetConfigurations(_twinReferenceId, !EssentialService.IsOfflineMode(), false, localWorksheets?.Count > 0);
        }
        ShowWorksheets();
      }
    }

    /// <summary>
    /// Shows the worksheets of the selected tab's type that match the search text, only
    /// favourites when that filter is on, ordered by name.
    /// </summary>
    private void ShowWorksheets()
    {
      // Guards a search or sort issued before the first load, which then shows nothing instead of
      // throwing.
      if (_allWorksheets == null) return;
      // The search command calls this on the logbook tab as well, where index 4 selects
      // WorksheetUnknown.
      var worksheetType = TabWorksheetTypes[SelectedViewModelIndex];
      var worksheets = _allWorksheets.Where(x => x.WorksheetType == worksheetType && IsMatchingSearchText(x.SpreadsheetName));
      if (_isFavouriteFilterOn)
      {
        worksheets = worksheets.Where(x => x.IsFavourite);
      }
      // The query is lazy, so the type, search and favourite filters run here, once, when the
      // collection below enumerates it.
      worksheets = _isNameAscending ? worksheets.OrderBy(x => x.SpreadsheetName) : worksheets.OrderByDescending(x => x.SpreadsheetName);
      // A new collection replaces the bound one instead of editing items in place, so each call
      // raises a single property change.
      WorksheetViewItemSource = new ObservableCollection<ConfigurationDataModel>(worksheets);
    }

    private void ShowLogBooks()
    {
      if (_allLogBooks == null) return;
      // Logbooks are filtered by search text only and keep the order the service returned.
      LogBookViewItemSource = new ObservableCollection<LogBookDataModel>(_allLogBooks.Where(x => IsMatchingSearchText(x.LogBookName)));

      // The header stands for all logbooks, so it shows the newest entry among them.
      IsLogBooksHeaderVisible = _allLogBooks.Count > 0;
      LogBooksHeaderHeight = IsLogBooksHeaderVisible ? -1 : 0;
      // For example, logbooks last modified at 09:00, 11:30 and 10:00 give the 11:30 label,
      // whatever the search text.
      var latestLogBook = _allLogBooks.OrderByDescending(x => x.LastModifiedNoteTime).FirstOrDefault();
      // Null when there are no logbooks, and in that case the header is also hidden.
      HeaderLastModifiedEntry = latestLogBook?.FormattedLastModifiedLabel;
    }

    private bool IsMatchingSearchText(string name)
    {
      // An empty search matches everything, even a null name. Otherwise the match is a
      // case-insensitive substring, so "pump" matches "Main PUMP log" and a null name never
      // matches.
      return string.IsNullOrEmpty(SearchText) || (name != null && name.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0);
    }

    /// <summary>
    /// Async void because it is called from a property setter, so every exception must be caught
    /// inside this method.
    /// </summary>
    private async void OnSelectedViewModelIndexChanged()
    {
      try
      {
        TryShowLoading();
        _firebaseAnalyticsService.SendEvent(StringConstants.SPREADSHEETS_TYPE_TOGGLE_EVENT);
        // The index is read once, before the awaits, so the tab that is stored is the one that
        // triggered this call.
        var index = SelectedViewModelIndex;
        // Only worksheet tabs are stored: the store takes a worksheet type, which the logbooks lack.
        if (index != LogBooksTabIndex)
        {
          // Clears the user's stored tab before writing the new type and index; OnNavigatedTo
          // later reads that index back.
          await _worksheetService.DeleteAllLastSelectedWsTypeFromDbByUserId(EssentialService.UserId);
          await _worksheetService.InsertOrReplaceLastSelectedWsTypeAsync(EssentialService.UserId, TabWorksheetTypes[index], index);
        }
        // Loads the tab's list only if it is not cached yet for the current plant, then shows it.
        await LoadListsAsync();
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
      }
      finally
      {
        TryHideLoading();
      }
    }

    private void OnSearchSpreadsheet(object obj)
    {
      // A parameter that is not a string clears the search.
      SearchText = obj as string ?? string.Empty;
      // Both lists are refiltered from the caches without a service call, so the search carries
      // over when the tab changes.
      ShowWorksheets();
      ShowLogBooks();
    }

    private void OnNameDisplayOrder()
    {
      // Each tap flips the order. The first tap gives descending order and the down arrow.
      _isNameAscending = !_isNameAscending;
      NameOrderSource = _isNameAscending ? ImageConstants.UpArrowIcon : ImageConstants.DownArrowIcon;
      ShowWorksheets();
    }

    private void OnFavouriteItems()
    {
      _isFavouriteFilterOn = !_isFavouriteFilterOn;
      FavouriteTabSourceIcon = _isFavouriteFilterOn ? ImageConstants.StarBlueIcon : ImageConstants.StarIcon;
      // The text color is read from the application resources on each toggle.
      FavouriteTabTextColor = (Color)AppUtils.GetResourceValue(_isFavouriteFilterOn ? "PrimaryColor" : "DarkGreyColor");
      if (_isFavouriteFilterOn)
      {
        _firebaseAnalyticsService.SendEvent(StringConstants.FAVORITES_FILTER_ACTIVATED_EVENT);
      }
      // The favourite filter applies only to worksheets, so the logbook list is left as it is.
      ShowWorksheets();
    }

    /// <summary>
    /// The star of a card marks or unmarks the worksheet as a favourite and stores it.
    /// </summary>
    private async Task OnFavouriteIconClicked(object obj)
    {
      // A parameter that is not a worksheet is ignored.
      if (!(obj is ConfigurationDataModel worksheet)) return;
      try
      {
        // The card model is changed in place, so its star updates at once through its own binding
        // before the worksheet is stored for the current plant.
        worksheet.IsFavourite = !worksheet.IsFavourite;
        worksheet.Icon = worksheet.IsFavourite ? ImageConstants.StarBlueIcon : ImageConstants.StarBorderIcon;
        await _worksheetService.InsertOrReplaceConfigurationAsync(_twinReferenceId, worksheet, worksheet.IsFavourite);
        // Marking a favourite needs no refilter because the card is already shown. Unmarking under
        // an active filter refilters so the card disappears.
        if (worksheet.IsFavourite)
        {
          _firebaseAnalyticsService.SendEvent(StringConstants.FAVORITES_TOGGLED_ON_EVENT);
        }
        else if (_isFavouriteFilterOn)
        {
          ShowWorksheets();
        }
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
      }
    }

    private async Task OnSpreadsheetViewItemTapped(object obj)
    {
      if (!(obj is ConfigurationDataModel worksheet)) return;
      // The details page receives the worksheet and the current plant id under these keys.
      var param = new NavigationParameters
      {
        { "SelectedSpreadsheet", worksheet },
        { "PlantTwinRefId", _twinReferenceId }
      };
      await NavigationService.NavigateAsync(nameof(SpreadsheetDetailsPage), param);
    }

    private async Task OnLogBookViewItemTapped(object obj)
    {
      if (!(obj is LogBookDataModel logBook)) return;
      // The whole cached list goes along with the tapped logbook, so the details page can reach
      // the other logbooks of the plant.
      var param = new NavigationParameters
      {
        { "SelectedLogBook", logBook },
        { "AllLogBooks", _allLogBooks },
        { "PlantTwinRefId", _twinReferenceId }
      };
      await NavigationService.NavigateAsync(nameof(LogBookDetailsPage), param);
    }

    private async Task OnLogBookViewHeaderTapped()
    {
      // The header opens the same details page with a flag instead of a single logbook, together
      // with every cached logbook.
      var param = new NavigationParameters
      {
        { "IsComingFromLogBookHeader", true },
        { "AllLogBooks", _allLogBooks },
        { "PlantTwinRefId", _twinReferenceId }
      };
      await NavigationService.NavigateAsync(nameof(LogBookDetailsPage), param);
    }

    private async Task OnNetworkAndSyncUpIconTapCommandClicked()
    {
      try
      {
        // The action depends on which icon is shown: an enabled sync icon syncs, a disabled one
        // shows an alert, and a no-network icon opens the offline warning page. Any other icon
        // does nothing.
        if (NetworkAndSyncUpIcon == ImageConstants.SyncUpEnableIcon)
        {
          TryShowLoading();
          await _syncService.SyncUpAllLocalDataToACOServer();
          // After the upload the status icon is refreshed, and only the logbook cache is dropped,
          // so logbooks reload while worksheets stay cached.
          await SetNetworkAndSyncStatus();
          _allLogBooks = null;
          await LoadListsAsync();
          await AppUtils.CustomToastAsync(DialogDataPushSuccess);
        }
        else if (NetworkAndSyncUpIcon == ImageConstants.SyncUpDisableIcon)
        {
          await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogAuthenticationErrorInfo, DialogOk);
        }
        else if (NetworkAndSyncUpIcon == ImageConstants.WifiOffIcon || NetworkAndSyncUpIcon == ImageConstants.WifiOff_SyncUpDisableIcon)
        {
          await NavigationService.NavigateAsync("SaveRowOfflineWarningView");
        }
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
      }
      finally
      {
        TryHideLoading();
      }
    }

    #endregion

    #region -- Overrides --

    /// <summary>
    /// Prism calls Initialize before OnNavigatedTo. Without translations the localization
    /// properties stay null.
    /// </summary>
    public override void Initialize(INavigationParameters parameters)
    {
      base.Initialize(parameters);
      if (EssentialService.HasTranslation)
      {
        InitializeLocalizations();
      }
    }

    /// <summary>
    /// On first display the last tab and plant are restored; on return from a details page the
    /// lists are loaded again, so a new note shows on its logbook card.
    /// </summary>
    public override async void OnNavigatedTo(INavigationParameters parameters)
    {
      base.OnNavigatedTo(parameters);
      try
      {
        TryShowLoading();
        // A return from a details page reloads only the logbooks for the current tab. The plant
        // and tab stay as they were, and the restore below is skipped.
        if (parameters?.GetNavigationMode() == NavigationMode.Back)
        {
          _allLogBooks = null;
          await LoadListsAsync();
          return;
        }

        var lastSelectedIndex = await _worksheetService.GetLastSelectedWsTypeAsync(EssentialService.UserId);
        // Out-of-range values fall back to the first tab, so a stored 7 or -1 gives 0 and a stored
        // 3 gives 3. The field is written directly to skip the setter's store, analytics and load.
        _selectedViewModelIndex = lastSelectedIndex >= 0 && lastSelectedIndex < TabWorksheetTypes.Length ? lastSelectedIndex : 0;
        RaisePropertyChanged(nameof(SelectedViewModelIndex));
        // The lists load inside this call once a plant is selected, using the tab restored above.
        await LoadPlantsAsync();
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        // Falls back to plain text when the localized dialog strings are still null.
        await PageDialogService.DisplayAlertAsync(DialogError ?? "Error", ex.Message, DialogOk ?? "OK");
      }
      finally
      {
        TryHideLoading();
      }
    }

    #endregion

    #region -- Localization Function --

    /// <summary>
    /// Each lookup falls back to English text when no translation is returned for its key.
    /// </summary>
    private void InitializeLocalizations()
    {
      LocalizationSearchPlaceholder = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_SEARCH) ?? "Search";
      LocalizationPickerPlantName = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_OPERATION_NAME) ?? "Operation";
      LocalizationTabDaily = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_DAILY_VIEWS) ?? "Daily";
      LocalizationTabFourHour = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_FOUR_HOUR_VIEWS) ?? "4 Hour";
      LocalizationTabHourly = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_HOURLY_VIEWS) ?? "Hourly";
      LocalizationTabFourMinute = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_FOUR_MINUTE_VIEWS) ?? "15 Minute";
      LocalizationTabLogBooks = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_LOGBOOK_VIEWS) ?? "LogBooks";
      LocalizationName = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_NAME_SORT_BUTTON) ?? "Name";
      LocalizationFavorite = _languageService.GetTranslationByKey(TranslationKeys.MODULE_OPERATIONS_AND_VIEWS, TranslationKeys.OPERATIONS_AND_VIEWS_TYPE_FAVORITES_BUTTON) ?? "Favorites";
      LocalizationAllLogBooks = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_ALL_LOGBOOKS_HEADER) ?? "All LogBooks";

      // The auto-properties do not notify on their own, so each change is raised here for the
      // bound labels.
      RaisePropertyChanged(nameof(LocalizationSearchPlaceholder));
      RaisePropertyChanged(nameof(LocalizationPickerPlantName));
      RaisePropertyChanged(nameof(LocalizationTabDaily));
      RaisePropertyChanged(nameof(LocalizationTabFourHour));
      RaisePropertyChanged(nameof(LocalizationTabHourly));
      RaisePropertyChanged(nameof(LocalizationTabFourMinute));
      RaisePropertyChanged(nameof(LocalizationTabLogBooks));
      RaisePropertyChanged(nameof(LocalizationName));
      RaisePropertyChanged(nameof(LocalizationFavorite));
      RaisePropertyChanged(nameof(LocalizationAllLogBooks));
    }

    #endregion
  }
}
