/*
 * Keeps a per-user local copy of each operation cache and its latest worksheet rows, so they can
 * be read back from the database. LoadOperations reloads the operation list through the SDK
 * manager. For each operation it publishes a progress message, loads the cache, fetches the
 * worksheet configurations and the newest rows for each configuration, then writes the cache, the
 * configurations and the rows inside one database transaction. GetOperationCacheData and
 * SetCurrentOperationData read the stored text back by twin reference id and user id, and the
 * second makes it the SDK manager's current operation. User and environment ids are taken from the
 * essential service at each call.
 */
using ONE;
using ONE.Models.CSharp;
using ONE.Operations;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LorlaNor.Services
{
    public class OperationCacheService : IOperationCacheService
    {
        private readonly IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IEssentialService _essentialService;
        private readonly IWorksheetService _worksheetService;
        private readonly IRowService _rowService;

        public OperationCacheService(NormetoClarosSDKManager normetoClarosSDKManager,
                                     IEssentialService essentialService,
                                     IWorksheetService worksheetService,
                                     IRowService rowService,
                                     IDatabase database)
        {
            // Each dependency is required. A null injection fails construction with an
            // ArgumentNullException whose message names the service.
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException($"Null {nameof(NormetoClarosSDKManager)} injection in {nameof(OperationCacheService)}");
            _essentialService = essentialService ?? throw new ArgumentNullException($"Null {nameof(EssentialService)} injection in {nameof(OperationCacheService)}");
            _worksheetService = worksheetService ?? throw new ArgumentNullException($"Null {nameof(WorksheetService)} injection in {nameof(OperationCacheService)}");
            _rowService = rowService ?? throw new ArgumentNullException($"Null {nameof(RowService)} injection in {nameof(OperationCacheService)}");
            _rioDatabase = database ?? throw new ArgumentNullException($"Null {nameof(database)} injection in {nameof(OperationCacheService)}");
        }

        public async Task<OperationCache> GetOperationCacheData(string twinRefId)
        {
            try
            {
                // Returns null when the stored text is null or empty. Otherwise the text, written
                // by LoadOperations from the cache's ToString, is rebuilt through the
                // OperationCache string constructor.
                string storedOperationCache = await _rioDatabase.GetOperationCacheByTwinRefIdAsync(twinRefId, _essentialService.UserId);
                if (!string.IsNullOrEmpty(storedOperationCache))
                {
                    var operationCache = new OperationCache(storedOperationCache);
                    return operationCache;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public async Task SetCurrentOperationData(string twinRefId)
        {
            try
            {
                string storedOperationCache = await _rioDatabase.GetOperationCacheByTwinRefIdAsync(twinRefId, _essentialService.UserId);
                // Only null is skipped here, unlike the null-or-empty test in
                // GetOperationCacheData. When nothing is stored, the SDK's current operation is
                // left as it was.
                if (storedOperationCache != null)
                {
                    var operationCache = new OperationCache(storedOperationCache);
                    clarosSDKManager.GetOperationCache().CurrentOperation = operationCache;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public async Task LoadOperations()
        {
            try
            {
                // The previous list is cleared before LoadOperationsAsync(false) fills it again.
                clarosSDKManager.GetOperationCache()?.Operations?.Clear();
                await clarosSDKManager.GetOperationCache().LoadOperationsAsync(false);
                // currentIndex is 1-based because it is incremented before use, so the first
                // operation is reported as number 1 of Count.
                int currentIndex = 0;
                foreach (var operationCache in clarosSDKManager.GetOperationCache()?.Operations)
                {
                    currentIndex++;
                    var operationCacheUIModel = new OperationCacheUIModel
                    {
                        CurrentOperationIndex = currentIndex,
                        CurrentOperationName = operationCache.Name,
                        TotalOperations = (int)clarosSDKManager.GetOperationCache()?.Operations.Count
                    };

                    // Subscribers to "OperationCacheCountInfo" get progress before each operation
                    // loads. With three operations they receive 1/3, 2/3 and 3/3 together with
                    // each name.
                    MessagingCenter.Send<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo", operationCacheUIModel);

                    // A false result throws out of the loop. Later operations are then not cached,
                    // while operations already committed stay stored.
                    if (!await operationCache.LoadAsync(false))
                    {
                        throw new Exception($"Error Loading Cache for Plant: number {currentIndex} name {operationCache.Name}");
                    }

                    // This serialized text is what the two read methods later hand to the
                    // OperationCache constructor.
                    string storedOperationCache = operationCache.ToString();

                    var twinId = operationCache.Id;
                    // The record is built here but written only inside the transaction below. Its
                    // timestamp is local time.
                    var operationCacheInfo = new OperationsCacheInfo
                    {
                        UserId = _essentialService.UserId,
                        TwinReferenceId = twinId,
                        EnvironmentId = _essentialService.EnvironmentId,
                        OperationCacheData = storedOperationCache,
                        DigitalTwinData = AppUtils.ConvertDigitalTwinToString(operationCache.DigitalTwin),
                        LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                    };
                    // The operation is made current before its configurations and rows are
                    // fetched. It stays current after the loop, so the last operation processed
                    // ends as the SDK's current one.
                    clarosSDKManager.GetOperationCache().CurrentOperation = operationCache;
                    var configurationDataModels = await _worksheetService.GetConfigurations(twinId, true, true, false);

                    // All SDK fetches for this operation finish before the transaction opens, so
                    // the transaction covers only local writes. A failed fetch leaves nothing
                    // written for this operation.
                    Dictionary<ConfigurationDataModel, Rows> keyValuePairs = new Dictionary<ConfigurationDataModel, Rows>();
                    foreach (var configurationDataModel in configurationDataModels)
                    {
                        var lastRows = await GetRowsDataWithRespectToConfigurationAsync(twinId, configurationDataModel);
                        keyValuePairs.Add(configurationDataModel, lastRows);
                    }

                    try
                    {
                        // The cache record, the configurations and the rows of one operation are
                        // committed together. Any failure rolls all of them back and is rethrown,
                        // wrapped with the operation's 1-based number and name.
                        _rioDatabase.BeginTransaction();
                        await _rioDatabase.UpdateOrCreateOperationCacheAsync(_essentialService.UserId, twinId, operationCacheInfo);
                        // ConfigureAwait(false) lets the remaining writes continue on any thread
                        // instead of the captured context.
                        await _worksheetService.BulkInsertOrReplaceConfigurationAsync(twinId, configurationDataModels).ConfigureAwait(false);
                        // Rows are keyed by twin id, worksheet type, configuration view id and
                        // user id, so each configuration replaces only its own earlier rows.
                        foreach (var values in keyValuePairs)
                        {
                            var configurationDataModel = values.Key;
                            var lastRows = values.Value;
                            // Old rows are deleted and the new rows inserted before CommitTransaction.
                            await _rioDatabase?.DeleteAllOldRowsByTwinRefIdWSTypeConfigIdAndUserIdAsync(twinId,
                                                                                           configurationDataModel.WorksheetType,
                                                                                           configurationDataModel.ConfigurationViewId,
                                                                                           _essentialService.UserId);
                            await _rioDatabase.UpdateOrCreateOldRowsAsync(twinId,
                                                                  configurationDataModel.WorksheetType,
                                                                  configurationDataModel.ConfigurationViewId,
                                                                  _essentialService.UserId,
                                                                  lastRows);
                        }
                        _rioDatabase.CommitTransaction();
                    }
                    catch (Exception e)
                    {
                        _rioDatabase.RollbackTransaction();
                        throw new Exception($"Error Caching Plant: number {currentIndex} name {operationCache.Name}", e);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Finds the row number for the current period and asks the row service for the range from
        /// that row minus a per-worksheet-type constant up to that row. For a row number of 100 and
        /// a constant n, rows 100 − n through 100 are requested.
        /// </summary>
        private async Task<Rows> GetRowsDataWithRespectToConfigurationAsync(string twinId, ConfigurationDataModel configurationDataModel)
        {
            var worksheetType = configurationDataModel.WorksheetType;
            // Now is formatted to text and parsed back through the worksheet-type conversion so
            // the date is aligned to that worksheet's period. The text is written in the language
            // culture the conversion reads, so its AM/PM designator is the one that is parsed.
            string today = DateTime.Now.ToString("ddd, dd MMM yyyy, h:mm tt", new System.Globalization.CultureInfo(_essentialService.GetLanguageSetting()));
            // DateTime.Parse gets no culture here, so the converted text is read with the current
            // culture.
            DateTime dateTime = DateTime.Parse($"{_worksheetService.ConvertDateTimeToWorksheetTypeDate(today, worksheetType)}");
            // Daily worksheets use DateTime.Today, which is local midnight, instead of the
            // converted date. The other types use the period-aligned dateTime.
            var dayStartRow = _rowService.GetRowNumberByDateTime(worksheetType == WorksheetType.WorksheetDaily ? DateTime.Today : dateTime, worksheetType);
            Rows lastRows;
            switch (worksheetType)
            {
                case WorksheetType.WorksheetDaily:
                    lastRows = await _rowService.GetRowsFromSdkForCachingAsync(twinId, WorksheetType.WorksheetDaily, dayStartRow - AppConstants.LAST_FOUR_VALUES_DAY, dayStartRow, configurationDataModel.ConfigurationViewId);
                    break;
                case WorksheetType.WorksheetFourHour:
                    lastRows = await _rowService.GetRowsFromSdkForCachingAsync(twinId, WorksheetType.WorksheetFourHour, dayStartRow - AppConstants.LAST_FOUR_VALUES_FOUR_HOUR, dayStartRow, configurationDataModel.ConfigurationViewId);
                    break;
                case WorksheetType.WorksheetHour:
                    lastRows = await _rowService.GetRowsFromSdkForCachingAsync(twinId, WorksheetType.WorksheetHour, dayStartRow - AppConstants.LAST_FOUR_VALUES_HOUR, dayStartRow, configurationDataModel.ConfigurationViewId);
                    break;
                case WorksheetType.WorksheetFifteenMinute:
                    lastRows = await _rowService.GetRowsFromSdkForCachingAsync(twinId, WorksheetType.WorksheetFifteenMinute, dayStartRow - AppConstants.LAST_FOUR_VALUES_FIFTEEN_MIN, dayStartRow, configurationDataModel.ConfigurationViewId);
                    break;
                // WorksheetUnknown and any other value throw ArgumentException. Inside
                // LoadOperations this ends the whole run before that operation's transaction
                // opens.
                case WorksheetType.WorksheetUnknown:
                default:
                    throw new ArgumentException("Unknown worksheet type");
            }
            return lastRows;
        }
    }
}
