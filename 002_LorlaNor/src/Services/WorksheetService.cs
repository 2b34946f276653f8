/*
 * Loads, stores and converts worksheet view configurations for the current user and one plant,
 * identified by a twin reference id. It also keeps the worksheet type each user last selected.
 * GetConfigurations reads from the server when it is online and a refetch is needed, and from the
 * local database otherwise. On the server path it deserializes each configuration, subtracts the
 * spreadsheet-computed columns taken from that type's worksheet definition, and then copies
 * favourite flags from local rows. BulkInsertOrReplaceConfigurationAsync writes a list back to the
 * local database and keeps the favourites already stored there. The LocalizationColumns property
 * is shared state: it must be set before any column count is formatted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ONE.Common.Configuration.Constants;
using ONE.Enterprise.Twin;
using ONE.Models.CSharp;
using ONE.Operations.Spreadsheet;
using ONE.Utilities;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;
using Worksheet = ONE.Models.CSharp.Worksheet;

namespace LorlaNor.Services
{
    /// <summary>
    /// The only state that changes after construction is LocalizationColumns. GetConfigurations and
    /// GetConfigurationsFromLocalDbAsync refresh it, and
    /// ConvertWorksheetDbRecordToConfigurationDataModel reads it.
    /// </summary>
    public class WorksheetService : IWorksheetService
    {
        readonly IDatabase RioDatabase;
        readonly ILanguageService _languageService;
        readonly NormetoClarosSDKManager clarosSDKManager;
        readonly IEssentialService _essentialService;
        ONE.Enterprise.Twin.Helper digitalTwinOperationHelper;
        /// <summary>
        /// A localized label placed after a column count. For example, a count of 5 is formatted as
        /// "5 " followed by this text.
        /// </summary>
        public string LocalizationColumns { get; set; }

        public WorksheetService(NormetoClarosSDKManager normetoClarosSDKManager,
                                IDatabase database,
                                ILanguageService languageService,
                                IEssentialService essentialService)
        {
            // All four dependencies are required, so construction throws ArgumentNullException as
            // soon as any of them is null.
            RioDatabase = database ?? throw new ArgumentNullException("Database is null during DI");
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in WorksheetService");
            _languageService = languageService ?? throw new ArgumentNullException("Null LanguageService injection in WorksheetService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in WorksheetService");
        }

        /// <summary>
        /// This must run before FormattedColumnNumbers is built on the server path. That path, and
        /// ConvertWorksheetDbRecordToConfigurationDataModel, read the property instead of taking
        /// the label as an argument.
        /// </summary>
        private void InitializeLocalizations()
        {
            LocalizationColumns = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_COLUMNS);
        }

        /// <summary>
        /// Stores both the worksheet type and its index for the user, and returns the database's
        /// success flag.
        /// </summary>
        public async Task<bool> InsertOrReplaceLastSelectedWsTypeAsync(string userId, WorksheetType type, int index)
        {
            return await RioDatabase.UpdateOrCreateLastSelectedWorksheeTypeAsync(userId, type, index);
        }
        public async Task<int> GetLastSelectedWsTypeAsync(string userId)
        {
            var lastSelected = await RioDatabase.GetLastSelectedWorksheeTypeByUserIdAsync(userId);

            // -1 means no record exists for the user, so callers must treat it as "nothing
            // selected" and not use it as a list index.
            return lastSelected != null ? lastSelected.SelectedIndex : -1;
        }

        public async Task<bool> DeleteAllLastSelectedWsTypeFromDbByUserId(string userId)
        {
            return await RioDatabase.DeleteAllLastSelectedWsTypeByUserIdAsync(userId);
        }

        public async Task<List<WorksheetConfigurationRecord>> GetAllConfigurationsByUserId(string userId)
        {
            // The query uses the user id held by _essentialService.
            return await RioDatabase.GetWorksheetConfigurationByUserIdAsync(_essentialService.UserId);
        }

        /// <summary>
        /// Returns display-ready models for one plant, with DistinctColumnNumbers,
        /// FormattedColumnNumbers, Icon and IsFavourite filled in.
        /// </summary>
        public async Task<List<ConfigurationDataModel>> GetConfigurations(string twinReferenceId, bool isOnline, bool shouldRefetch, bool hasLocalWorksheet)
        {
            var resultConfigurationList = new List<ConfigurationDataModel>();
            var calculationDailyColumns = new List<uint>();
            var calculationFourHourColumns = new List<uint>();
            var calculationHourlyColumns = new List<uint>();
            var calculationFifteenMinColumns = new List<uint>();

            InitializeLocalizations();
            // The server is used only when online and either a refetch is asked for or nothing is
            // stored locally. For example, online with shouldRefetch false and hasLocalWorksheet
            // true reads from the local database.
            if (isOnline && (shouldRefetch || !hasLocalWorksheet))
            {
                var operationCache = this.clarosSDKManager.GetOperationCache()?.CurrentOperation;
                // Sheets in the operation cache take priority, and the configuration API is called
                // only when the cache, its current operation or Sheets is null. A cached Sheets
                // list that is present but empty is used as it is.
                var result = operationCache != null && operationCache.Sheets != null ? operationCache.Sheets : await GetConfigurationsFromServerAPIAsync(twinReferenceId);

                // A null or empty result returns an empty list without reading local favourites.
                if (result != null && result.Count > 0)
                {
                    foreach (var configuration in result)
                    {
                        // ConfigurationData is JSON. It is deserialized into the model, and the
                        // same JSON is parsed again by WorksheetViewConfiguration to get the
                        // ordered column numbers.
                        var configurationDataModel =
                            Newtonsoft.Json.JsonConvert.DeserializeObject<ConfigurationDataModel>(configuration?.ConfigurationData);

                        var config = new WorksheetViewConfiguration(configuration?.ConfigurationData);
                        configurationDataModel.OrderedColumnNumbers = config.OrderedColumnNumbers;
                        // Every server entry starts with the border star icon. The favourites pass
                        // below swaps in the blue star where a local row marks it as a favourite.
                        configurationDataModel.LastEntry = DateTimeHelper.ToDateTime(configuration.ModifiedOn);
                        configurationDataModel.Icon = ImageConstants.StarBorderIcon;
                        configurationDataModel.ConfigurationViewId = configuration.Id;
                        resultConfigurationList.Add(configurationDataModel);
                    }

                    if (resultConfigurationList != null && resultConfigurationList.Count() > 0)
                    {
                        // A definition is fetched once for each worksheet type that is present,
                        // not once for each configuration. Three daily configurations and one
                        // hourly configuration cause two fetches.
                        if (resultConfigurationList.Any(x => x.WorksheetType == WorksheetType.WorksheetDaily))
                        {
                            var worksheetDefinition = await GetWorkSheetDefinitionAsync(twinReferenceId, WorksheetType.WorksheetDaily);
                            calculationDailyColumns = CalculateComputationalColumns(worksheetDefinition);
                        }

                        if (resultConfigurationList.Any(x => x.WorksheetType == WorksheetType.WorksheetFourHour))
                        {
                            var worksheetDefinition = await GetWorkSheetDefinitionAsync(twinReferenceId, WorksheetType.WorksheetFourHour);
                            calculationFourHourColumns = CalculateComputationalColumns(worksheetDefinition);
                        }

                        if (resultConfigurationList.Any(x => x.WorksheetType == WorksheetType.WorksheetHour))
                        {
                            var worksheetDefinition = await GetWorkSheetDefinitionAsync(twinReferenceId, WorksheetType.WorksheetHour);
                            calculationHourlyColumns = CalculateComputationalColumns(worksheetDefinition);
                        }

                        if (resultConfigurationList.Any(x => x.WorksheetType == WorksheetType.WorksheetFifteenMinute))
                        {
                            var worksheetDefinition = await GetWorkSheetDefinitionAsync(twinReferenceId, WorksheetType.WorksheetFifteenMinute);
                            calculationFifteenMinColumns = CalculateComputationalColumns(worksheetDefinition);
                        }

                        // Except subtracts the computed columns and also removes duplicates.
                        // AllColumnNumbers [1,2,2,3,4] with computed [2,4] gives
                        // DistinctColumnNumbers [1,3], formatted as "2 " followed by the label.
                        for (int i = 0; i < resultConfigurationList.Count; i++)
                        {
                            switch (resultConfigurationList[i]?.WorksheetType)
                            {
                                case WorksheetType.WorksheetDaily:
                                    resultConfigurationList[i].DistinctColumnNumbers =
                                        resultConfigurationList[i]?.AllColumnNumbers?.Except(calculationDailyColumns).ToList();
                                    break;
                                case WorksheetType.WorksheetFourHour:
                                    resultConfigurationList[i].DistinctColumnNumbers =
                                        resultConfigurationList[i]?.AllColumnNumbers?.Except(calculationFourHourColumns).ToList();
                                    break;
                                case WorksheetType.WorksheetHour:
                                    resultConfigurationList[i].DistinctColumnNumbers =
                                        resultConfigurationList[i]?.AllColumnNumbers?.Except(calculationHourlyColumns).ToList();
                                    break;
                                case WorksheetType.WorksheetFifteenMinute:
                                    resultConfigurationList[i].DistinctColumnNumbers =
                                        resultConfigurationList[i]?.AllColumnNumbers?.Except(calculationFifteenMinColumns).ToList();
                                    break;
                                // Unknown and unlisted types keep the same AllColumnNumbers list
                                // instance, because there is no definition to subtract.
                                case WorksheetType.WorksheetUnknown:
                                    resultConfigurationList[i].DistinctColumnNumbers =
                                        resultConfigurationList[i]?.AllColumnNumbers;
                                    break;
                                default:
                                    resultConfigurationList[i].DistinctColumnNumbers =
                                        resultConfigurationList[i]?.AllColumnNumbers;
                                    break;
                            }
                            // If DistinctColumnNumbers is null, the count interpolates as an empty
                            // string, so only a space and the label remain.
                            resultConfigurationList[i].FormattedColumnNumbers =
                                $"{resultConfigurationList[i]?.DistinctColumnNumbers?.Count} {LocalizationColumns}";
                        }
                    }

                    // Local rows for the user and plant supply favourite state. Rows are matched
                    // on ConfigurationViewId, and local rows with no server counterpart are
                    // ignored.
                    var worksheets = await this.RioDatabase.GetWorksheetConfigurationByUserIdAndPlantIdAsync(this._essentialService.UserId, twinReferenceId);
                    // Select is deferred, so the conversion runs again each time results is
                    // enumerated, both by Count() and by the foreach.
                    var results = worksheets.Select((record) => ConvertWorksheetDbRecordToConfigurationDataModel(record));
                    if (results != null && results.Count() > 0)
                    {
                        foreach (var config in results)
                        {
                            if (resultConfigurationList.Any((r) => r.ConfigurationViewId == config.ConfigurationViewId))
                            {
                                // If two server entries share an id, only the first match gets the
                                // favourite flag and icon.
                                var existingConfig = resultConfigurationList.FirstOrDefault((r) => r.ConfigurationViewId == config.ConfigurationViewId);
                                var indexInList = resultConfigurationList.IndexOf(existingConfig);
                                resultConfigurationList[indexInList].IsFavourite = config.IsFavourite;
                                resultConfigurationList[indexInList].Icon = config.IsFavourite ? ImageConstants.StarBlueIcon : ImageConstants.StarBorderIcon;
                            }
                        }
                    }
                }

                // Server results are not saved here. Storing them locally is the job of
                // BulkInsertOrReplaceConfigurationAsync.
                return resultConfigurationList;
            }
            else
            {
                // offline
                var resultConfigurationsFromLocalDb = await this.GetConfigurationsFromLocalDbAsync(twinReferenceId);
                // The local rows already hold the DistinctColumnNumbers computed when they were
                // saved, so no definitions are fetched on this path.
                resultConfigurationList = resultConfigurationsFromLocalDb;
                return resultConfigurationList;
            }
        }

        public async Task<List<Configuration>> GetConfigurationsFromServerAPIAsync(string twinReferenceId)
        {
            // Requests configurations of type Worksheets for the twin, and passes the two trailing
            // arguments as empty strings.
            return await clarosSDKManager.GetConfigurationApi().GetConfigurationsAsync(ConfigurationTypes.Worksheets, twinReferenceId, "", "");
        }

        public async Task<List<ConfigurationDataModel>> GetConfigurationsFromLocalDbAsync(string twinReferenceId)
        {
            // If the database returns null, the null-conditional chain makes this method return
            // null rather than an empty list.
            var worksheets = await RioDatabase.GetWorksheetConfigurationByUserIdAndPlantIdAsync(_essentialService.UserId, twinReferenceId);
            // The label is refreshed here so that offline reads format counts in the current
            // language even when GetConfigurations was never called.
            LocalizationColumns = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_COLUMNS);
            return worksheets
                ?.Select((x) => ConvertWorksheetConfigurationToWorksheetDataModel(x, LocalizationColumns))
                ?.ToList();
        }

        /// <summary>
        /// Calculated columns are those bound to EnumDataSource.DatasourceSpreadsheet. A null definition or
        /// column list yields an empty list, so nothing is subtracted.
        /// </summary>
        private List<uint> CalculateComputationalColumns(WorksheetDefinition worksheetDefinition)
        {
            // Columns with a null DataSourceBinding count as not computed. For example, column 1
            // bound to a spreadsheet, column 2 bound elsewhere and column 3 unbound give [1].
            var computationalColumns =
                        worksheetDefinition
                        ?.Columns
                        ?.Where((x) => x.DataSourceBinding?.DataSource == EnumDataSource.DatasourceSpreadsheet)
                        ?.ToList()
                        ?.Select((y) => y.ColumnNumber)
                        ?.ToList() ?? new List<uint>();
            return computationalColumns;
        }

        public async Task BulkInsertOrReplaceConfigurationAsync(string twinReferenceId, List<ConfigurationDataModel> records)
        {
            // Current rows are read before the delete because their IsFavourite values are the
            // only copy. Reading after the delete would lose every favourite.
            var currentDbRecords = await RioDatabase.GetWorksheetConfigurationByUserIdAndPlantIdAsync(this._essentialService.UserId, twinReferenceId).ConfigureAwait(false);
            // This projection is deferred, so each record is converted inside the loop after the
            // delete has run.
            var configurationList = records.Select((record) => ConvertWorksheetDataModelToWorksheetConfiguration(twinReferenceId, record));
            var completeWithoutExceptions = await RioDatabase.DeleteAllConfigurationsByUserIdAndPlantIdAsync(this._essentialService.UserId, twinReferenceId);
            // If the delete reports failure, nothing is written.
            if (completeWithoutExceptions)
            {
                foreach (var config in configurationList)
                {
                    // A record whose id matches an old row takes that row's favourite flag and
                    // star icon. Records with no match keep the IsFavourite value the new record
                    // starts with.
                    if (currentDbRecords!.Any((r) => r.ConfigurationViewId == config.ConfigurationViewId))
                    {
                        var existingConfig = currentDbRecords!.Where((r) => r.ConfigurationViewId == config.ConfigurationViewId).FirstOrDefault();
                        config.IsFavourite = existingConfig.IsFavourite;
                        config.Icon = config.IsFavourite ? ImageConstants.StarBlueIcon : ImageConstants.StarBorderIcon;
                    }

                    // The timestamp is local time in the format MM/dd/yyyy HH:mm:ss. The "/" in
                    // the pattern is replaced by the current culture's date separator.
                    config.LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    await RioDatabase.UpdateOrCreateWorksheetConfigurationAsync(config).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// The favourite flag is passed to the database separately, because the conversion does not
        /// copy IsFavourite.
        /// </summary>
        public async Task InsertOrReplaceConfigurationAsync(string twinReferenceId, ConfigurationDataModel config, bool isFavorite)
        {
            var configuration = ConvertWorksheetDataModelToWorksheetConfiguration(twinReferenceId, config);
            await RioDatabase.UpdateOrCreateWorksheetConfigurationAsync(configuration, isFavorite);
        }

        /// <summary>
        /// UserId comes from _essentialService and not from the model. The column lists are turned
        /// into strings and WorksheetType into an int through AppUtils, and
        /// ConvertWorksheetConfigurationToWorksheetDataModel reverses these steps.
        /// </summary>
        public WorksheetConfigurationRecord ConvertWorksheetDataModelToWorksheetConfiguration(string twinReferenceId, ConfigurationDataModel model)
        {
            return new WorksheetConfigurationRecord
            {
                ConfigurationViewId = model.ConfigurationViewId,
                UserId = this._essentialService.UserId,
                SpreadsheetName = model.SpreadsheetName,
                WorksheetType = AppUtils.ConvertWorksheetTypeToInt(model.WorksheetType),
                OrderedColumnNumbers = AppUtils.ConvertColumnNumbersListToString(model.OrderedColumnNumbers),
                AllColumnNumbers = AppUtils.ConvertColumnNumbersListToString(model.AllColumnNumbers),
                DistinctColumnNumbers = AppUtils.ConvertColumnNumbersListToString(model.DistinctColumnNumbers),
                LastEntry = model.LastEntry,
                Icon = model.Icon,
                TwinReferenceId = twinReferenceId
            };
        }

        /// <summary>
        /// The caller supplies the label, so this method does not depend on LocalizationColumns
        /// having been set.
        /// </summary>
        public ConfigurationDataModel ConvertWorksheetConfigurationToWorksheetDataModel(WorksheetConfigurationRecord configuration, string localizationColumns)
        {
            var orderedColumnNumbers = AppUtils.ConvertStringToColumnNumbersList(configuration.OrderedColumnNumbers);
            var allColumnNumbers = AppUtils.ConvertStringToColumnNumbersList(configuration.AllColumnNumbers);
            var distinctColumnNumbers = AppUtils.ConvertStringToColumnNumbersList(configuration.DistinctColumnNumbers);

            return new ConfigurationDataModel
            {
                ConfigurationViewId = configuration.ConfigurationViewId,
                SpreadsheetName = configuration.SpreadsheetName,
                LastEntry = configuration.LastEntry,
                Icon = configuration.Icon,
                WorksheetType = AppUtils.ConvertIntToWorksheetType(configuration.WorksheetType),
                IsFavourite = configuration.IsFavourite,
                OrderedColumnNumbers = orderedColumnNumbers,
                AllColumnNumbers = allColumnNumbers,
                DistinctColumnNumbers = distinctColumnNumbers,
                FormattedColumnNumbers = $"{distinctColumnNumbers.Count} {localizationColumns}",
            };
        }

        /// <summary>
        /// Does the same mapping as ConvertWorksheetConfigurationToWorksheetDataModel, but takes
        /// the label from LocalizationColumns, which must already have been set.
        /// </summary>
        private ConfigurationDataModel ConvertWorksheetDbRecordToConfigurationDataModel(WorksheetConfigurationRecord configuration)
        {
            var orderedColumnNumbers = AppUtils.ConvertStringToColumnNumbersList(configuration.OrderedColumnNumbers);
            var allColumnNumbers = AppUtils.ConvertStringToColumnNumbersList(configuration.AllColumnNumbers);
            var distinctColumnNumbers = AppUtils.ConvertStringToColumnNumbersList(configuration.DistinctColumnNumbers);

            return new ConfigurationDataModel
            {
                ConfigurationViewId = configuration.ConfigurationViewId,
                SpreadsheetName = configuration.SpreadsheetName,
                LastEntry = configuration.LastEntry,
                Icon = configuration.Icon,
                WorksheetType = AppUtils.ConvertIntToWorksheetType(configuration.WorksheetType),
                IsFavourite = configuration.IsFavourite,
                OrderedColumnNumbers = orderedColumnNumbers,
                AllColumnNumbers = allColumnNumbers,
                DistinctColumnNumbers = distinctColumnNumbers,
                FormattedColumnNumbers = $"{distinctColumnNumbers.Count} {this.LocalizationColumns}",
            };
        }


        /// <summary>
        /// Parses text such as "ddd, dd MMM yyyy, h:mm tt" in the culture of the user's language
        /// setting, then moves the result to the start of the worksheet interval. Text that does
        /// not match throws FormatException.
        /// </summary>
        public DateTime ConvertDateTimeToWorksheetTypeDate(string inputDateTime, WorksheetType worksheetType)
        {
            var culture = new System.Globalization.CultureInfo(_essentialService.GetLanguageSetting());
            if (DateTime.TryParseExact(inputDateTime, "ddd, dd MMM yyyy, h:mm tt",
                                           culture, System.Globalization.DateTimeStyles.None, out DateTime result))
            {
                // The default is the start of the hour, for example 3:47 PM becomes 15:00. Daily
                // and any unlisted types also keep this value, because the switch has no case for
                // them.
                var date = new DateTime(result.Year, result.Month, result.Day, result.Hour, 0, 0);
                switch (worksheetType)
                {
                    case WorksheetType.WorksheetFourHour:
                        {
                            // The result's ticks count from midnight of the first day, so
                            // TimeSpan.Hours here is the hour of the day.
                            var time = new TimeSpan(result.Ticks);
                            // Integer division floors to a four-hour block: 7 gives 4, and 23
                            // gives 20.
                            int fourHours = time.Hours / 4 * 4;
                            date = new DateTime(result.Year, result.Month, result.Day, fourHours, 0, 0); ;
                        }

                        break;
                    case WorksheetType.WorksheetHour:
                        break;
                    case WorksheetType.WorksheetFifteenMinute:
                        {
                            var time = new TimeSpan(result.Ticks);
                            // Minutes are floored to a quarter hour and seconds are dropped, so
                            // 10:44 becomes 10:30.
                            int edtTotalMinutes = time.Minutes / 15 * 15;
                            date = new DateTime(result.Year, result.Month, result.Day, time.Hours, edtTotalMinutes, 0);
                        }

                        break;
                }

                return date;
            }
            else
            {
                throw new FormatException("Wrong date");
            }
        }

        /// <summary>
        /// When a current operation exists, its stored definition is returned and the API is never
        /// called, even if that definition is null. Without an operation, the spreadsheet API is
        /// used only when online.
        /// </summary>
        public async Task<WorksheetDefinition> GetWorkSheetDefinitionAsync(string twinReferenceId, WorksheetType worksheetType)
        {
            try
            {
                WorksheetDefinition worksheetDefinition = null;
                if (clarosSDKManager.GetCurrentOperation() != null)
                {
                    switch (worksheetType)
                    {
                        case WorksheetType.WorksheetDaily:
                            return clarosSDKManager.GetCurrentOperation().DailyWorksheetDefinition;
                        case WorksheetType.WorksheetFourHour:
                            worksheetDefinition = clarosSDKManager.GetCurrentOperation().FourHourWorksheetDefinition;
                            return clarosSDKManager.GetCurrentOperation().FourHourWorksheetDefinition;
                        case WorksheetType.WorksheetHour:
                            worksheetDefinition = clarosSDKManager.GetCurrentOperation().HourlyWorksheetDefinition;
                            return clarosSDKManager.GetCurrentOperation().HourlyWorksheetDefinition;
                        case WorksheetType.WorksheetFifteenMinute:
                            worksheetDefinition = clarosSDKManager.GetCurrentOperation().FifteenMinuteWorksheetDefinition;
                            return clarosSDKManager.GetCurrentOperation().FifteenMinuteWorksheetDefinition;
                        case WorksheetType.WorksheetUnknown:
                        default:
                            // No definition exists for an unknown type, so callers such as
                            // CalculateComputationalColumns get null and subtract nothing.
                            return null;
                    }
                }

                if (!_essentialService.IsOfflineMode())
                {
                    // The app's worksheet type is mapped to the SDK's type before the API call.
                    var worksheetSdkType = AppUtils.ConvertToSdkWorksheetType(worksheetType);
                    worksheetDefinition = await clarosSDKManager.GetSpreadsheetApi().GetWorksheetDefinitionAsync(twinReferenceId, worksheetSdkType);
                }

                // This is null when offline and there is no current operation.
                return worksheetDefinition;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Passes the row and column number to
        /// ONE.Operations.Spreadsheet.Helper.GetCellWithLatestCellDataAndNotes and returns its
        /// cell.
        /// </summary>
        public Cell GetCell(Row row, uint columNumber) => ONE.Operations.Spreadsheet.Helper.GetCellWithLatestCellDataAndNotes(row, columNumber);

    }
}
