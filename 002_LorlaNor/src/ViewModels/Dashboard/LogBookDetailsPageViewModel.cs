/*
 * Loads the log book notes for a date range and shows them on a page, either for one selected log
 * book or, when the header flag is set, for every log book under a twin reference id. Initialize
 * reads the navigation parameters and translations. OnNavigatedTo then calls
 * CallLogBookNotesDataAsync, which fetches the notes, sorts them newest first, sets the note count
 * and chains into GetLastEntryDataFromLatestEntries for the "last entry" line. The StartDate and
 * EndDate setters and OnDateChangeSelection share the _current* fields to reject an inverted
 * range. The shared _isBackButtonPressed flag stops date-change reloads while the page is being
 * left.
 */
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.DependencyServices;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;
using ONE.Models.CSharp;
using ONE.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Dashboard
{
  /// <summary>
  /// The base class supplies the navigation, dialog, logging, essential, auth and language services
  /// and the Dialog* strings used below.
  /// </summary>
  public class LogBookDetailsPageViewModel : ConfigurationBaseViewModel
  {
    #region -- Private Declarations --

    private readonly ILogBookService _logBookService;
    private readonly ISyncService _syncService;
    private readonly IFirebaseAnalyticsService _firebaseAnalyticsService;
    /// <summary>
    /// Set only from navigation parameters in Initialize and passed on unchanged to the add-note
    /// page.
    /// </summary>
    private LogBookDataModel _logBookDataModel;
    private List<LogBookDataModel> _logBookDataModels;
    private string _twinReferenceId;
    /// <summary>
    /// The _current* fields hold the latest picker value even when a setter refuses it, while
    /// _startDate and _endDate hold the last accepted range; both start at five days before today
    /// through today, so today = 15th gives 10th to 15th.
    /// </summary>
    private DateTime _currentStartDateTime = DateTime.Today.AddDays(-5);
    private DateTime _startDate = DateTime.Today.AddDays(-5);
    private DateTime _currentEndDateTime = DateTime.Today;
    private DateTime _endDate = DateTime.Today;
    /// <summary>
    /// Chooses which service query CallLogBookNotesDataAsync runs, and lets the page load without a
    /// selected log book.
    /// </summary>
    private bool _isComingFromLogBookHeader;
    /// <summary>
    /// True once the back command has started navigating away, so that date-change commands raised
    /// while the page closes do no reload; cleared again when the add-note page is opened.
    /// </summary>
    private bool _isBackButtonPressed;
    private ObservableCollection<LogBookNoteModel> _logBookNotesItemSource = new ObservableCollection<LogBookNoteModel>();
    /// <summary>
    /// Stays null unless InitializeLocalizations ran, because it has no English fallback.
    /// </summary>
    public string DialogRetrieveData;
    private string _formattedNotesNumbers;
    private string _formattedLastNoteModifiedText;
    private string _formattedColumnNumbers;
    private bool _isBoxViewVisible;

    #endregion

    #region -- Public Properties --

    public string LocalizationNotes { get; set; }
    public string LocalizationLastEntryModifiedBy { get; set; }
    public string LocalizationLastEntry { get; set; }
    public string LocalizationCreatedBy { get; set; }
    public string LocalizationEditedBy { get; set; }
    public string LocalizationOn { get; set; }
    public string LocalizationAddNote { get; set; }
    public string LocalizationAllLogBooks { get; set; }
    public string LocalizationNoEntry { get; set; }
    public string LocalizationUnknown { get; set; }
    public string LocalizationStartDate { get; set; }
    public string LocalizationEndDate { get; set; }
    public string LocalizationStartDateValidation { get; set; }
    public string LocalizationEndDateValidation { get; set; }

    public string FormattedNotesNumbers
    {
      get { return _formattedNotesNumbers; }
      set { SetProperty(ref _formattedNotesNumbers, value); }
    }

    public string FormattedLastNoteModifiedText
    {
      get { return _formattedLastNoteModifiedText; }
      set { SetProperty(ref _formattedLastNoteModifiedText, value); }
    }

    public string FormattedColumnNumbers
    {
      get { return _formattedColumnNumbers; }
      set { SetProperty(ref _formattedColumnNumbers, value); }
    }

    /// <summary>
    /// A value later than EndDate is not stored and raises no change notice, but is still kept in
    /// _currentStartDateTime; for example, with EndDate = 10th, picking the 12th leaves StartDate
    /// unchanged and _currentStartDateTime = 12th, which OnDateChangeSelection then detects.
    /// </summary>
    public DateTime StartDate
    {
      get { return _startDate; }
      set
      {
        if (value <= EndDate)
        {
          SetProperty(ref _startDate, value);
          _currentStartDateTime = value;
        }
        else
        {
          _currentStartDateTime = value;
        }
      }
    }

    /// <summary>
    /// Mirror of StartDate: a value earlier than StartDate is kept only in _currentEndDateTime for
    /// OnDateChangeSelection to reject.
    /// </summary>
    public DateTime EndDate
    {
      get { return _endDate; }
      set
      {
        if (value >= StartDate)
        {
          SetProperty(ref _endDate, value);
          _currentEndDateTime = value;
        }
        else
        {
          _currentEndDateTime = value;
        }
      }
    }

    public ObservableCollection<LogBookNoteModel> LogBookNotesItemSource
    {
      get { return _logBookNotesItemSource; }
      set { SetProperty(ref _logBookNotesItemSource, value); }
    }

    public bool IsBoxViewVisible
    {
      get { return _isBoxViewVisible; }
      set { SetProperty(ref _isBoxViewVisible, value); }
    }

    #endregion

    #region -- Command Declaration --

    public ICommand BackButtonPressCommand { get; set; }
    public ICommand StartDateSelectedChangedCommand { get; set; }
    public ICommand EndDateSelectedChangedCommand { get; set; }
    public ICommand NetworkAndSyncUpIconTapCommand { get; set; }
    public ICommand AddNoteCommand { get; set; }

    #endregion

    #region -- Constructor --

    public LogBookDetailsPageViewModel(
      INavigationService navigationService,
      IPageDialogService dialogService,
      IMobileLogService mobileLogService,
      IEssentialService essentialService,
      LorlaNor.Database.IDatabase database,
      IAuthenticationService authenticationService,
      ILogBookService logBookService,
      ISyncService syncService,
      ILanguageService languageService,
      IFirebaseAnalyticsService firebaseAnalyticsService
      ) : base(navigationService, dialogService, mobileLogService, essentialService, database, authenticationService, languageService)
    {
      // Each required service is checked here so a missing registration fails at construction
      // rather than on first use.
      _logBookService = logBookService ?? throw new ArgumentNullException("LogBookService is null");
      _syncService = syncService ?? throw new ArgumentNullException("SyncService is null");
      _firebaseAnalyticsService = firebaseAnalyticsService ?? throw new ArgumentNullException("FirebaseAnalyticsService is null");

      InitializeCommand();
    }

    #endregion

    #region -- Private Function --

    private void InitializeCommand()
    {
      BackButtonPressCommand = new Command(async () => await OnBackButtonPressed());
      AddNoteCommand = new Command(async () => await OnAddNoteButtonPressed());
      // Both date commands share one handler; the string the view passes as the command parameter
      // tells it which picker changed.
      StartDateSelectedChangedCommand = new Command(async (obj) => await OnDateChangeSelection(obj));
      EndDateSelectedChangedCommand = new Command(async (obj) => await OnDateChangeSelection(obj));
      NetworkAndSyncUpIconTapCommand = new Command(async () => await OnNetworkAndSyncUpIconTapCommandClicked());
    }

    private async Task OnBackButtonPressed()
    {
      // Set before navigating so that any date command fired during teardown returns early.
      _isBackButtonPressed = true;
      await NavigationService.GoBackAsync();
    }

    private async Task OnAddNoteButtonPressed()
    {
      try
      {
        // Lets date changes trigger reloads again after this page is returned to from the add-note
        // page.
        _isBackButtonPressed = false;
        // Uses the same keys that Initialize reads, so the next page gets the current selection,
        // twin id and full log book list.
        var param = new NavigationParameters
        {
          { "SelectedLogBook", _logBookDataModel },
          { "PlantTwinRefId", _twinReferenceId },
          { "AllLogBooks", _logBookDataModels }
        };
        await NavigationService.NavigateAsync("AddNotePage", param);
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
      }
    }


    /// <summary>
    /// Validates the picked range and reloads the notes. A null or non-string parameter does
    /// nothing, and a string other than "StartDate" or "EndDate" skips validation and goes straight
    /// to the reload.
    /// </summary>
    private async Task OnDateChangeSelection(object obj)
    {
      try
      {
        if (_isBackButtonPressed) return;
        if (obj == null) return;
        var stopWatch = new Stopwatch();
        stopWatch.Start();

        var type = obj as string;
        if (type != null)
        {
          if (type == "StartDate")
          {
            // A start after the end means the setter refused the value; the pending value is reset
            // and StartDate is re-announced so the bound picker snaps back to the accepted date
            // before the alert shows.
            if (_currentStartDateTime > _currentEndDateTime)
            {
              _currentStartDateTime = _startDate;
              RaisePropertyChanged(nameof(StartDate));
              await PageDialogService.DisplayAlertAsync(DialogError, LocalizationStartDateValidation, DialogOk);
              return;
            }
          }

          if (type == "EndDate")
          {
            if (_currentEndDateTime < _currentStartDateTime)
            {
              // Same rollback for the end picker: re-announcing EndDate makes the view show the
              // last accepted end date again.
              _currentEndDateTime = _endDate;
              RaisePropertyChanged(nameof(EndDate));
              await PageDialogService.DisplayAlertAsync(DialogError, LocalizationEndDateValidation, DialogOk);
              return;
            }
          }

          // The loading indicator shown here is hidden by the finally block of
          // CallLogBookNotesDataAsync.
          TryShowLoading();
          await CallLogBookNotesDataAsync(_isComingFromLogBookHeader);
          _firebaseAnalyticsService.SendEvent("Date_Time_Changed");
        }
        stopWatch.Stop();
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
        // Hides the indicator here too, since an exception may stop the reload and its finally
        // block from running.
        TryHideLoading();
      }
    }

    private async Task OnNetworkAndSyncUpIconTapCommandClicked()
    {
      try
      {
        // The current icon value picks the action: sync and reload, an authentication notice, or
        // the offline warning page.
        if (NetworkAndSyncUpIcon == ImageConstants.SyncUpEnableIcon)
        {
          TryShowLoading();
          // An error that the sync rethrows reaches the catch block, so the icon reset, reload and
          // success toast happen only after the sync has finished without one.
          await _syncService.SyncUpAllLocalDataToACOServer();
          // The icon is hidden and cleared only after a sync that did not throw, then the notes
          // are refetched so the list reflects the pushed data.
          IsNetworkAndSyncUpIconVisible = false;
          NetworkAndSyncUpIcon = string.Empty;
          await CallLogBookNotesDataAsync(_isComingFromLogBookHeader);
          await AppUtils.CustomToastAsync(DialogDataPushSuccess);
        }
        else if (NetworkAndSyncUpIcon == ImageConstants.SyncUpDisableIcon)
        {
          await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogAuthenticationErrorInfo, DialogOk);
        }
        else if (NetworkAndSyncUpIcon == ImageConstants.WifiOffIcon || NetworkAndSyncUpIcon == ImageConstants.WifiOff_SyncUpDisableIcon)
        {
          // Both offline icon variants lead to the same warning view.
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
        // Runs for every branch, including those that never showed the indicator.
        TryHideLoading();
      }
    }

    /// <summary>
    /// Fetches the notes for the current date window into the bound collection, then refreshes the
    /// count and last-entry text. Errors are logged and shown, and the indicator is hidden either
    /// way.
    /// </summary>
    private async Task CallLogBookNotesDataAsync(bool isComingFromLogBookHeader)
    {
      try
      {
        var startDate = StartDate.Date;
        // Widens the end to the last second of EndDate: an EndDate of the 10th at 00:00 gives 10th
        // 23:59:59, so notes from the whole end day are included.
        var endDate = EndDate.AddDays(1).AddSeconds(-1);
        if (isComingFromLogBookHeader)
        {
          // Header mode queries by twin id across all log books; the last argument is true when
          // the app is not in offline mode.
          var listLogBookNotes = await _logBookService.GetAllLogBookNotesAsync(_twinReferenceId, startDate, endDate, !EssentialService.IsOfflineMode());
          LogBookNotesItemSource = new ObservableCollection<LogBookNoteModel>(listLogBookNotes?.OrderByDescending(x => x.NoteTime));
        }
        else
        {
          // Single log book mode queries by the selected log book's id and name, passing empty
          // strings for the two trailing arguments.
          var listLogBookNotes = await _logBookService.GetLogBookNotesAsync(_logBookDataModel?.LogBookId, _logBookDataModel?.LogBookName, startDate, endDate, !EssentialService.IsOfflineMode(), "", "");
          LogBookNotesItemSource = new ObservableCollection<LogBookNoteModel>(listLogBookNotes?.OrderByDescending(x => x.NoteTime));
        }

        // Count comes from the new collection, e.g. three notes with the English fallback give "3
        // Notes".
        FormattedNotesNumbers = $"{LogBookNotesItemSource.Count} {LocalizationNotes}";

        // Runs after the list is replaced, so the summary refers to the same fetch.
        await GetLastEntryDataFromLatestEntries();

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

    /// <summary>
    /// Builds the "last entry" line. Offline, it reads a list from the local database; online, it
    /// reads a dictionary keyed by log book id. With a selected log book it takes that book's
    /// entry; otherwise it takes the entry with the latest NoteTime.
    /// </summary>
    private async Task GetLastEntryDataFromLatestEntries()
    {
      try
      {
        if (EssentialService.IsOfflineMode())
        {

          var latestEntries = await _logBookService.GetLatestEntriesFromDbAsync(_twinReferenceId);
          // Offline, the text is preset so it is replaced even when no entry matches; the online
          // branch has no preset and leaves the earlier text in place.
          FormattedLastNoteModifiedText = LocalizationNoEntry;

          if (latestEntries != null)
          {
            var configurationLatestNote = _logBookDataModel != null ?
              latestEntries?.Where(x => x.LogBookId == _logBookDataModel.LogBookId)?.FirstOrDefault() :
              latestEntries?.OrderByDescending(x => x.NoteTime)?.FirstOrDefault();
            if (configurationLatestNote != null)
            {
              // The modifier's user record gives the display name; a missing record falls back to
              // the localized unknown-user text.
              var userRecord = await _authService.GetUserRecordByConfigurationUserId(configurationLatestNote?.ModifiedById);
              var user = userRecord != null ? $"{userRecord.FirstName} {userRecord.LastName}" : LocalizationUnknown;
              // The format fills {0} with the time-since text and {1} with the user name, e.g.
              // "Last entry {0} by {1}" with the English fallback.
              FormattedLastNoteModifiedText = configurationLatestNote != null ? string.Format(LocalizationLastEntryModifiedBy, configurationLatestNote.NoteTime.ToTimeSinceString(), user) : LocalizationNoEntry;
            }
          }
        }
        else
        {
          var latestEntries = await _logBookService.GetLatestEntriesFromSDKAsync(_twinReferenceId);
          if (latestEntries != null)
          {
            // Looks up the selected book directly by LogBookId key; without a selection it sorts
            // all values by converted NoteTime and takes the newest.
            var configurationNote = _logBookDataModel != null ?
              latestEntries.ContainsKey(_logBookDataModel.LogBookId) ? latestEntries[_logBookDataModel.LogBookId] : null :
              latestEntries?.Values.OrderByDescending(x => x.NoteTime.ToDateTime())?.FirstOrDefault();

            if (configurationNote != null)
            {
              var userRecord = await _authService.GetUserRecordByConfigurationUserId(configurationNote.RecordAuditInfo?.ModifiedById);
              var user = userRecord != null ? $"{userRecord.FirstName} {userRecord.LastName}" : LocalizationUnknown;
              // The note time is converted to local time before the time-since text is built from
              // it.
              var dateTimeInUtc = configurationNote.NoteTime.ToDateTime().ToLocalTime();
              FormattedLastNoteModifiedText = configurationNote != null ? string.Format(LocalizationLastEntryModifiedBy, dateTimeInUtc.ToTimeSinceString(), user) : LocalizationNoEntry;
            }
          }
        }
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
        TryHideLoading();
      }
    }

    #endregion

    #region -- Overrides --

    /// <summary>
    /// Runs before OnNavigatedTo. It loads translations only when the essential service reports
    /// they exist, then copies the navigation parameters into fields; a missing key leaves its
    /// field at the default of null or false.
    /// </summary>
    public override void Initialize(INavigationParameters parameters)
    {
      base.Initialize(parameters);
      try
      {
        if (EssentialService.HasTranslation)
        {
          InitializeLocalizations();
        }

        parameters.TryGetValue<LogBookDataModel>("SelectedLogBook", out _logBookDataModel);
        parameters.TryGetValue<List<LogBookDataModel>>("AllLogBooks", out _logBookDataModels);
        parameters.TryGetValue<string>("PlantTwinRefId", out _twinReferenceId);
        parameters.TryGetValue<bool>("IsComingFromLogBookHeader", out _isComingFromLogBookHeader);
      }
      catch (Exception ex)
      {
        MobileLogService.TrackError(GetType().Name, ex);
        // Falls back to English labels because DialogError and DialogOk may still be unset if
        // translations were not loaded.
        PageDialogService.DisplayAlertAsync(DialogError ?? "Error", ex.Message, DialogOk ?? "OK");
      }
    }

    /// <summary>
    /// Loads data only for New and Back navigation, so returning from the add-note page reloads the
    /// list. A page with no twin id, or with neither a selected log book nor the header flag, shows
    /// an alert and navigates back.
    /// </summary>
    public override async void OnNavigatedTo(INavigationParameters parameters)
    {
      base.OnNavigatedTo(parameters);
      if (parameters == null) return;
      if (parameters.GetNavigationMode() == Prism.Navigation.NavigationMode.New ||
        parameters.GetNavigationMode() == Prism.Navigation.NavigationMode.Back)
      {
        var stopWatch = new Stopwatch();
        try
        {
          stopWatch.Start();
          TryShowLoading();
          if (_twinReferenceId != null)
          {
            // A load needs either a selected log book or header mode; the title uses the book
            // name, or the all-log-books label in header mode.
            if (_logBookDataModel != null || _isComingFromLogBookHeader)
            {
              Title = _logBookDataModel?.LogBookName ?? LocalizationAllLogBooks;
              await CallLogBookNotesDataAsync(_isComingFromLogBookHeader);
            }
          }

          // The exact negation of the load guard above, so the page leaves only when nothing could
          // be loaded.
          if (_twinReferenceId == null || (_logBookDataModel == null && !_isComingFromLogBookHeader))
          {
            await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogRetrieveData, DialogOk);
            stopWatch.Stop();
            TryHideLoading();
            await NavigationService.GoBackAsync();
            return;
          }

          stopWatch.Stop();
        }
        catch (Exception ex)
        {
          MobileLogService.TrackError(GetType().Name, ex);
          await PageDialogService.DisplayAlertAsync(DialogError ?? "Error", ex.Message, DialogOk ?? "OK");
          stopWatch.Stop();
          TryHideLoading();
          // Any failure during the load also sends the user back, so the page is never left
          // half-initialized.
          await NavigationService.GoBackAsync();
        }
      }
    }

    #endregion

    #region -- Localization Function --

    /// <summary>
    /// Reads every label from the language service, with English fallbacks for all but the two
    /// dialog strings. It then raises change notices for the bound labels so a view that has
    /// already bound them picks up the translations.
    /// </summary>
    private void InitializeLocalizations()
    {
      DialogRetrieveData = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_RETRIEVE_SPREADSHEET_DATA_FAILURE);
      DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);

      LocalizationNotes = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_NOTES) ?? "Notes";
      LocalizationLastEntryModifiedBy = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_LAST_ENTRY_MODIFIED_BY) ?? "Last entry {0} by {1}";
      LocalizationLastEntry = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_LAST_ENTRY) ?? "Last entry";
      LocalizationCreatedBy = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_CREATED_BY) ?? "Created by ";
      LocalizationEditedBy = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_EDITED_BY) ?? "Edited by ";
      LocalizationOn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_ON) ?? " on ";
      LocalizationAddNote = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.COLUMN_ADD_NOTE) ?? "ADD NOTE";
      LocalizationAllLogBooks = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_ALL_LOGBOOKS_HEADER) ?? "All LogBooks";
      LocalizationNoEntry = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_NO_ENTRY) ?? "No entry";
      LocalizationUnknown = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_UNKNOWN_USER) ?? "Unknown";
      LocalizationStartDate = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_START_DATE) ?? "Start date";
      LocalizationEndDate = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_END_DATE) ?? "End date";
      LocalizationStartDateValidation = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_START_DATE_VALIDATION) ?? "Start Date should be less than End Date.";
      LocalizationEndDateValidation = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_END_DATE_VALIDATION) ?? "End Date should be greater than Start Date.";

      RaisePropertyChanged("LocalizationNotes");
      RaisePropertyChanged("LocalizationLastEntryModifiedBy");
      RaisePropertyChanged("LocalizationCreatedBy");
      RaisePropertyChanged("LocalizationEditedBy");
      RaisePropertyChanged("LocalizationOn");
      RaisePropertyChanged("LocalizationAddNote");
      RaisePropertyChanged("LocalizationAllLogBooks");
      RaisePropertyChanged("LocalizationNoEntry");
      RaisePropertyChanged("LocalizationUnknown");
      RaisePropertyChanged("LocalizationStartDate");
      RaisePropertyChanged("LocalizationEndDate");
    }

    #endregion
  }
}
