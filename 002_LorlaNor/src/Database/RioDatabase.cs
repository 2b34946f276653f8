/*
 * Keeps the app's local SQLite store: one async connection to a file in the local application data
 * folder, tables created while the object is built, and one group of methods per table for cached
 * worksheet rows, configurations, log book entries, login details, environments and selection
 * state. Most writes follow one pattern. They look up an existing row by a set of key fields,
 * delete it if found, and insert the new object. They report success as a bool, where most thrown
 * exceptions are sent to CrashUtils and turned into false. Reads use the sqlite-net LINQ table
 * queries, while bulk deletes send parameterised SQL through ExecuteAsync. The constructor has to
 * finish before any other call, because it enables write-ahead logging and creates the tables
 * synchronously.
 */
using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.Extensions;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;
using SQLite;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Rows = ONE.Models.CSharp.Rows;
using DigitalTwin = ONE.Models.CSharp.DigitalTwin;
using ONE.Utilities;

namespace LorlaNor.Database
{
    /// <summary>
    /// Implements IDatabase over sqlite-net. Every method is a separate call on the shared
    /// connection, and only the library cache update wraps its steps in a transaction. Elsewhere
    /// the lookup, delete and insert of an update run as separate statements. In most methods the
    /// lookup sits before the try block, so an exception from that query reaches the caller instead
    /// of becoming false.
    /// </summary>
    public class RioDatabase : IDatabase
    {
        /// <summary>
        /// The scheme version is part of the file name. Raising it from 10 to 11 makes the app open
        /// a new, empty "Rio_11.db", and nothing in this class reads or deletes the older file.
        /// </summary>
        const int DatabaseSchemeVersion = 10;
        const string DatabaseFileNamePrefix = "Rio_";
        const string DatabaseFileNameSuffix = ".db";

        /// <summary>
        /// The single connection that every method uses. The transaction helpers reach the
        /// synchronous connection under it through GetConnection.
        /// </summary>
        readonly SQLiteAsyncConnection _database;

        public RioDatabase()
        {
            // With the current constants this is "Rio_" + 10 + ".db", giving "Rio_10.db", which is
            // then placed under the platform's local application data folder.
            var databaseFileName = DatabaseFileNamePrefix + DatabaseSchemeVersion + DatabaseFileNameSuffix;
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), databaseFileName);

            // The second argument tells sqlite-net to store DateTime values as ticks. DateTime
            // columns such as NoteTime and LastLogInTime therefore compare and sort in time order
            // inside SQL queries.
            _database = new SQLiteAsyncConnection(path, true);
            // Table setup runs here, so no caller ever gets a connection whose tables have not
            // been created yet.
            InitializeDbComponents();
        }

        /// <summary>
        /// Opens a transaction on the synchronous connection under the async wrapper. It must be
        /// followed by CommitTransaction or RollbackTransaction; UpdateOrCreateLibraryCacheAsync is
        /// the caller in this class.
        /// </summary>
        public void BeginTransaction()
        {
            ((SQLiteConnection)_database.GetConnection()).BeginTransaction();
        }

        /// <summary>
        /// Ends the transaction opened by BeginTransaction and keeps its changes.
        /// </summary>
        public void CommitTransaction()
        {
            ((SQLiteConnection)_database.GetConnection()).Commit();
        }

        /// <summary>
        /// Discards every change made since BeginTransaction. The library cache update calls it
        /// when its delete or insert throws.
        /// </summary>
        public void RollbackTransaction()
        {
            ((SQLiteConnection)_database.GetConnection()).Rollback();
        }

        /// <summary>
        /// This runs synchronously from the constructor, so the constructor returns only after WAL
        /// is enabled and the tables exist, and any exception thrown here reaches the caller.
        /// </summary>
        void InitializeDbComponents()
        {
            // Each step is waited on so that setup is complete before the constructor returns.
            _database.EnableWriteAheadLoggingAsync().Wait();
            // CreateTableAsync creates a table only when it is missing and adds columns the model
            // has gained. Running these calls on every start therefore keeps the rows already
            // stored.
            _database.CreateTableAsync<LastSelectedPlant>().Wait();
            _database.CreateTableAsync<LastSelectedEnvironment>().Wait();
            _database.CreateTableAsync<SubmissionCheckRequiredFlag>().Wait();
            _database.CreateTableAsync<LastSelectedRegion>().Wait();
            _database.CreateTableAsync<LastSelectedWsType>().Wait();
            _database.CreateTableAsync<WorksheetConfigurationRecord>().Wait();
            _database.CreateTableAsync<LoginUserInfo>().Wait();
            _database.CreateTableAsync<PlatformEnvironmentMobile>().Wait();
            _database.CreateTableAsync<LastWorksheetRows>().Wait();
            _database.CreateTableAsync<WSRowMobile>().Wait();
            _database.CreateTableAsync<ColumnStorageStateModel>().Wait();
            _database.CreateTableAsync<LibraryCacheInfo>().Wait();
            _database.CreateTableAsync<OperationsCacheInfo>().Wait();
            /*LogBookConfig*/
            _database.CreateTableAsync<LogBookConfigurationRecord>().Wait();
            _database.CreateTableAsync<LogBookConfigurationLatestNoteRecord>().Wait();
            _database.CreateTableAsync<LogBookConfigurationNoteRecord>().Wait();
            _database.CreateTableAsync<UserRecord>().Wait();
            _database.CreateTableAsync<LogBookConfigurationTagModel>().Wait();
            // VersionTracking reports true only on the first run of a given build. The cleanup
            // runs once after each install or update, not on every start.
            if (VersionTracking.IsFirstLaunchForCurrentBuild)
            {
                // Clean up stale data
                string[] StaleTableNames = { "FavouriteWorksheet", "Unit", "Parameter", "Plant", "I18NKey", "WSDefinitionMobile", "ColumnTelemetryInfo" };
                // Each stale name is handled on its own. A name whose table is not in the file is
                // skipped inside DropIfTableExist, so the loop works on both fresh and old
                // databases.
                foreach (var TableName in StaleTableNames)
                {
                    DropIfTableExist(TableName);
                }
            }
        }

        /// <summary>
        /// Drops one table from the stale list. GetTableInfo returns the table's columns, so a
        /// count above zero means the table exists, and a missing table yields an empty list and no
        /// action.
        /// </summary>
        public void DropIfTableExist(string tableName)
        {
            if (_database.GetConnection().GetTableInfo(tableName)?.Count > 0)
            {
                // DropTableAsync works by model type rather than by name, so each known name is
                // mapped to its model here. A name without a case falls to default and is left
                // alone, even if such a table exists.
                switch (tableName)
                {
                    case "FavouriteWorksheet":
                        _database.DropTableAsync<FavouriteWorksheet>().Wait();
                        break;
                    case "Unit":
                        _database.DropTableAsync<UnitRecord>().Wait();
                        break;
                    case "Parameter":
                        _database.DropTableAsync<Parameter>().Wait();
                        break;
                    case "Plant":
                        _database.DropTableAsync<Plant>().Wait();
                        break;
                    case "I18NKey":
                        _database.DropTableAsync<I18NKeyRecord>().Wait();
                        break;
                    case "WSDefinitionMobile":
                        _database.DropTableAsync<WSDefinitionMobile>().Wait();
                        break;
                    case "ColumnTelemetryInfo":
                        _database.DropTableAsync<ColumnTelemetryInfo>().Wait();
                        break;
                    default:
                        break;
                }
            }
        }

        #region WSRowMobile

        /// <summary>
        /// Returns every stored worksheet row of the user, synced or not. Without an OrderBy the
        /// order is whatever SQLite returns.
        /// </summary>
        public async Task<List<WSRowMobile>> GetAllRowsByUserIdAsync(string userId)
        {
            return await _database.Table<WSRowMobile>().Where(i => i.UserId == userId).ToListAsync();
        }

        public async Task<List<WSRowMobile>> GetAllPendingRowsByUserIdAsync(string userId)
        {
            // Pending means IsSynced is false. LastCreatedTimestamp is text in "MM/dd/yyyy
            // HH:mm:ss" form, so SQLite sorts it as a string, comparing characters left to right
            // starting from the month digits.
            return await _database.Table<WSRowMobile>().Where(i => i.IsSynced == false && i.UserId == userId).OrderBy(d => d.LastCreatedTimestamp).ToListAsync();
        }

        public async Task<bool> IsAnyPendingRowByUserIdAsync(string userId)
        {
            // Loads the whole pending list just to test whether it is empty. The result is true as
            // soon as the user has one or more unsynced rows.
            List<WSRowMobile> data = await GetAllPendingRowsByUserIdAsync(userId);
            if (data != null && data.Count > 0)
            {
                return true;
            }
            return false;
        }

        public async Task<bool> IsRowPendingForUpSync(string twinReferenceId, uint rowNumber, string userId)
        {
            // True when at least one unsynced row exists for this twin, row number and user.
            // Worksheet type and configuration view are not part of the match, so the same row
            // number under another view of the same twin also counts.
            return (await _database.Table<WSRowMobile>().Where(i => (i.TwinReferenceId == twinReferenceId) && (i.RowNumber == rowNumber) && (i.IsSynced == false) && (i.UserId == userId)).ToListAsync())?.Count > 0;
        }

        public async Task<List<WSRowMobile>> GetAllSyncedRowsByUserIdAsync(string userId)
        {
            return await _database.Table<WSRowMobile>().Where(i => i.IsSynced == true && i.UserId == userId).ToListAsync();
        }

        public async Task<bool> DeleteAllSyncedRowsByUserIdAsync(string userId)
        {

            int result;
            try
            {
                // Removes only rows already marked synced and leaves pending rows for the next
                // upload. The table name in raw SQL text has to match the table sqlite-net mapped
                // for the model, because ExecuteAsync never looks at a model type.
                string query = "DELETE FROM WSRowMobile WHERE UserId = ? AND IsSynced = true";
                result = await _database.ExecuteAsync(query, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            // result is the number of rows deleted, or -1 after an exception. Only a thrown error
            // gives false; a user with no synced rows deletes 0 rows and still gets true.
            return result >= 0;
        }

        public async Task<bool> DeleteAllRowsByUserIdAsync(string userId)
        {
            int result;
            try
            {
                // Removes every row of the user, pending rows included, so anything not yet
                // uploaded is discarded as well.
                string query = "DELETE FROM WSRowMobile WHERE UserId = ?";
                result = await _database.ExecuteAsync(query, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Stores one worksheet row as a new pending item. No lookup for an existing row is made
        /// first, unlike the update-or-create methods further down.
        /// </summary>
        public async Task<bool> AlwaysCreateRowAsync(
            string twinReferenceId,
            WorksheetType worksheetType,
            string inputDateTime,
            string configurationViewId,
            string userId,
            UInt32 rowNumber,
            string WSRowItems)
        {
            int result;
            // The enum is stored as the integer from AppUtils, and every query that filters on
            // WorkSheetType converts its argument the same way so the values compare equal.
            int wsType = AppUtils.ConvertWorksheetTypeToInt(worksheetType);
            // IsSynced starts false so the row shows up in GetAllPendingRowsByUserIdAsync.
            // LastCreatedTimestamp, in local time, decides its place in that queue.
            var row = new WSRowMobile()
            {
                InputDateTime = inputDateTime,
                TwinReferenceId = twinReferenceId,
                UserId = userId,
                WorkSheetType = wsType,
                ConfigurationViewId = configurationViewId,
                RowNumber = rowNumber,
                WSRowItems = WSRowItems,
                IsSynced = false,
                LastCreatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
            };
            try
            {
                result = await _database.InsertAsync(row);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }

            return result >= 0;
        }

        /// <summary>
        /// Deletes by twin, worksheet type, input date-time, configuration view and user. IsSynced
        /// and RowNumber are not checked, so every row of that entry with that input time goes,
        /// whatever its sync state or row number.
        /// </summary>
        public async Task<bool> AlwaysDeleteRowOnceSyncedAsync(
            string twinReferenceId,
            WorksheetType worksheetType,
            string inputDateTime,
            string configurationViewId,
            string userId)
        {
            int result;
            try
            {
                // The conversion sits inside the try, so an exception from it is reported and
                // returns false, the same as a failed delete.
                var type = AppUtils.ConvertWorksheetTypeToInt(worksheetType);
                string query = "DELETE FROM WSRowMobile WHERE TwinReferenceId = ? AND WorkSheetType = ? " +
                        "AND InputDateTime = ? AND ConfigurationViewId = ? AND UserId = ?";
                result = await _database.ExecuteAsync(query, twinReferenceId, type, inputDateTime, configurationViewId, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }

            return result >= 0;
        }

        #endregion

        #region LastWorksheetRows

        /// <summary>
        /// Keeps one cached copy of the last rows for each combination of twin, worksheet type,
        /// configuration view and user. In both branches the Rows are turned into text by
        /// AppUtils.ConvertClarosRowsToString, and the timestamp is set to the current local time.
        /// </summary>
        public async Task<bool> UpdateOrCreateOldRowsAsync(
            string twinReferenceId,
            WorksheetType worksheetType,
            string configurationViewId,
            string userId,
            Rows rows)
        {
            int wsType = AppUtils.ConvertWorksheetTypeToInt(worksheetType);
            LastWorksheetRows item = await _database.Table<LastWorksheetRows>()
                                                      .Where(i => (i.TwinReferenceId == twinReferenceId)
                                                      && (i.WorkSheetType == wsType)
                                                      && (i.ConfigurationViewId == configurationViewId)
                                                      && (i.UserId == userId)).FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    // An existing entry is changed in memory, deleted and then inserted again.
                    // result holds the delete count, and the insert only affects the outcome if it
                    // throws.
                    item.LastRows = AppUtils.ConvertClarosRowsToString(rows);
                    item.LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(item);
                }
                else
                {
                    var row = new LastWorksheetRows()
                    {
                        TwinReferenceId = twinReferenceId,
                        WorkSheetType = wsType,
                        ConfigurationViewId = configurationViewId,
                        UserId = userId,
                        LastRows = AppUtils.ConvertClarosRowsToString(rows),
                        LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                    };
                    result = await _database.InsertAsync(row);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Reads back the rows stored by UpdateOrCreateOldRowsAsync, using the same four-field key
        /// and the same integer conversion of the worksheet type.
        /// </summary>
        public async Task<Rows> GetOldRowsByTwinRefIdWSTypeAndConfigViewIdAsync(
            string twinReferenceId,
            WorksheetType type,
            string configurationViewId,
            string userId)
        {
            int wsType = AppUtils.ConvertWorksheetTypeToInt(type);
            LastWorksheetRows item = await _database.Table<LastWorksheetRows>().Where(i => (i.TwinReferenceId == twinReferenceId)
                                                                                            && (i.WorkSheetType == wsType)
                                                                                            && (i.ConfigurationViewId == configurationViewId)
                                                                                            && (i.UserId == userId)).FirstOrDefaultAsync();
            // A missing entry, or one with null LastRows, yields a new empty Rows rather than
            // null, so callers can use the result without a null check.
            if (item != null && item.LastRows != null)
            {
                return AppUtils.ConvertStringToClarosRows(item.LastRows);
            }
            return new Rows();
        }

        /// <summary>
        /// Clears the cached last rows for one twin, worksheet type, configuration view and user.
        /// It returns true even when there was nothing to delete.
        /// </summary>
        public async Task<bool> DeleteAllOldRowsByTwinRefIdWSTypeConfigIdAndUserIdAsync(
            string twinReferenceId,
            WorksheetType worksheetType,
            string configurationViewId,
            string userId)
        {
            int result;
            try
            {
                var type = AppUtils.ConvertWorksheetTypeToInt(worksheetType);
                string query = "DELETE FROM LastWorksheetRows WHERE TwinReferenceId = ? AND WorkSheetType = ? " +
                    "AND ConfigurationViewId = ? AND UserId = ?";
                result = await _database.ExecuteAsync(query, twinReferenceId, type, configurationViewId, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region column storage state        

        /// <summary>
        /// The match here is on user, twin reference, row number and column number, so each twin
        /// keeps its own stored state for the same row and column.
        /// </summary>
        public async Task<bool> SaveColumnStorageState(ColumnStorageStateModel columnStorageState)
        {
            int result;
            var item = await _database.Table<ColumnStorageStateModel>().Where(i => i.UserId == columnStorageState.UserId
                                                                              && i.TwinReferenceId == columnStorageState.TwinReferenceId
                                                                              && i.RowNumber == columnStorageState.RowNumber
                                                                              && i.ColumnNumber == columnStorageState.ColumnNumber).FirstOrDefaultAsync();

            // The timestamp is written onto the caller's object before saving, so the caller sees
            // the new value even if the insert then fails.
            columnStorageState.LasUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");

            try
            {
                // Here result is always overwritten by the insert. The delete count is dropped,
                // and success reflects the insert alone.
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                }
                result = await _database.InsertAsync(columnStorageState);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Filters without a user, so the first row for the twin, row and column is used whichever
        /// user saved it. When no row exists the column counts as StorageStateType.Server; a cell
        /// never saved locally, for example, reads as Server.
        /// </summary>
        public async Task<StorageStateType> GetColumnStorageState(string twinReferenceId, uint rowNumber, uint columnNumber)
        {
            var designData = await _database.Table<ColumnStorageStateModel>()
                                .Where(i => i.TwinReferenceId == twinReferenceId && i.RowNumber == rowNumber && i.ColumnNumber == columnNumber).FirstOrDefaultAsync();
            if (designData != null)
            {
                return designData.StorageState;
            }

            return StorageStateType.Server;
        }

        public async Task<bool> DeleteColumnStorageState(string twinReferenceId, uint rowNumber, uint columnNumber)
        {
            int result;
            try
            {
                // Also ignores the user, so one call clears the stored state of that cell for
                // every user.
                string query = "DELETE FROM ColumnStorageStateModel WHERE TwinReferenceId = ? " +
                        "AND RowNumber = ? AND ColumnNumber = ?";
                result = await _database.ExecuteAsync(query, twinReferenceId, rowNumber, columnNumber);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }

            return result >= 0;
        }

        #endregion


        #region LastSelectedEnvironment

        public async Task<LastSelectedEnvironment> GetLastSelectedEnvironmentAsync()
        {
            // Treats the table as holding at most one row. The first row is the current selection,
            // and null means none was ever saved.
            return await _database.Table<LastSelectedEnvironment>().FirstOrDefaultAsync();
        }

        public async Task<bool> DeleteAllLastSelectedEnvironmentAsync()
        {
            int result;
            try
            {
                string query = "DELETE FROM LastSelectedEnvironment";
                // Empties the whole table, which clears the selection for every user.
                result = await _database.ExecuteAsync(query);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Replaces the stored selection. The first existing row is deleted and a fresh row
        /// carrying only EnvironmentName is inserted; with several rows present, only the first is
        /// removed.
        /// </summary>
        public async Task<bool> UpdateOrCreateLastSelectedEnvironmentAsync(string environmentName)
        {
            LastSelectedEnvironment item = await _database.Table<LastSelectedEnvironment>().FirstOrDefaultAsync();
            int result;
            try
            {
                LastSelectedEnvironment last = new LastSelectedEnvironment() { EnvironmentName = environmentName };
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(last);
                }
                else
                {
                    result = await _database.InsertAsync(last);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region Last Selected Region
        public async Task<LastSelectedRegion> GetLastSelectedRegionAsync()
        {
            // Single-row selection like LastSelectedEnvironment. GetSdkEnvironmentIdOffline reads
            // RegionName from here.
            return await _database.Table<LastSelectedRegion>().FirstOrDefaultAsync();
        }

        public async Task<bool> DeleteAllLastSelectedRegionAsync()
        {
            int result;
            try
            {
                string query = "DELETE FROM LastSelectedRegion";
                result = await _database.ExecuteAsync(query);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Same replace pattern as the environment selection: delete the first row if any, then
        /// insert a row that holds only the region name.
        /// </summary>
        public async Task<bool> UpdateOrCreateLastSelectedRegionAsync(string regionName)
        {
            LastSelectedRegion item = await _database.Table<LastSelectedRegion>().FirstOrDefaultAsync();
            int result;
            try
            {
                LastSelectedRegion last = new LastSelectedRegion() { RegionName = regionName };
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(last);
                }
                else
                {
                    result = await _database.InsertAsync(last);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region LastSelectedPlant

        /// <summary>
        /// Returns the stored plant choice for one user in one environment.
        /// </summary>
        public async Task<LastSelectedPlant> GetLastSelectedPlantByUserIdAndEnvironment(string userId, int environmentId)
        {
            var data = await _database.Table<LastSelectedPlant>()
                                  ?.Where(i => i.UserId == userId && i.EnvironmentId == environmentId)
                                  .ToListAsync();
            // An empty list gives null. Otherwise the first row is returned, and any further rows
            // for other twins are ignored.
            return (data != null && data.Count == 0) ? null : data[0];
        }

        public async Task<bool> UpdateOrCreateLastSelectedPlantAsync(LastSelectedPlant lastSelectedPlant)
        {
            // The stored row is identified by user, twin and environment. A matching row is
            // deleted, and the caller's own object is inserted in its place.
            LastSelectedPlant item = await _database.Table<LastSelectedPlant>()
                                                    .Where(i => i.UserId == lastSelectedPlant.UserId
                                                    && i.TwinReferenceId == lastSelectedPlant.TwinReferenceId
                                                    && i.EnvironmentId == lastSelectedPlant.EnvironmentId)
                                                    .FirstOrDefaultAsync();
            int result;
            try
            {
                LastSelectedPlant last = new LastSelectedPlant
                {
                    UserId = lastSelectedPlant.UserId,
                    PlantId = lastSelectedPlant.PlantId,
                    TwinReferenceId = lastSelectedPlant.TwinReferenceId,
                    PlantName = lastSelectedPlant.PlantName,
                    EnvironmentId = lastSelectedPlant.EnvironmentId
                };
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(lastSelectedPlant);
                }
                else
                {
                    result = await _database.InsertAsync(lastSelectedPlant);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllLastSelectedPlantsByUserIdAndEnvironmentIdAsync(string userId, int environmentId)
        {
            int result;
            try
            {
                // Clears every plant choice of the user in that environment, across all twins.
                string query = "DELETE FROM LastSelectedPlant WHERE UserId = ? AND EnvironmentId = ?";
                result = await _database.ExecuteAsync(query, userId, environmentId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region LastSelectedWsType

        /// <summary>
        /// Filters only by user. When rows exist for several worksheet types, the first one SQLite
        /// returns is used.
        /// </summary>
        public async Task<LastSelectedWsType> GetLastSelectedWorksheeTypeByUserIdAsync(string userId)
        {
            var data = await _database.Table<LastSelectedWsType>()
                                  ?.Where(i => i.UserId == userId)
                                  .ToListAsync();
            return (data != null && data.Count == 0) ? null : data[0];
        }

        public async Task<bool> UpdateOrCreateLastSelectedWorksheeTypeAsync(string userId, WorksheetType type, int index)
        {
            int wsType = AppUtils.ConvertWorksheetTypeToInt(type);
            // The key is user plus worksheet type, so each type keeps its own SelectedIndex, and
            // saving one type leaves the others alone.
            LastSelectedWsType item = await _database.Table<LastSelectedWsType>().Where(i => i.UserId == userId && i.WorksheetType == wsType).FirstOrDefaultAsync();
            int result;
            try
            {
                LastSelectedWsType last = new LastSelectedWsType { UserId = userId, WorksheetType = wsType, SelectedIndex = index };
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(last);
                }
                else
                {
                    result = await _database.InsertAsync(last);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllLastSelectedWsTypeByUserIdAsync(string userId)
        {
            int result;
            try
            {
                // Removes the user's stored index for every worksheet type in one statement.
                string query = "DELETE FROM LastSelectedWsType WHERE UserId = ?";
                result = await _database.ExecuteAsync(query, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region WorksheetConfigurationRecord

        public async Task<List<WorksheetConfigurationRecord>> GetWorksheetConfigurationByUserIdAsync(string userId)
        {
            // All stored worksheet configurations of the user, across every twin.
            return await _database.Table<WorksheetConfigurationRecord>().Where(i => i.UserId == userId).ToListAsync();
        }

        public async Task<List<WorksheetConfigurationRecord>> GetWorksheetConfigurationByUserIdAndPlantIdAsync(string userId, string twinReferenceId)
        {
            // Narrows the user's configurations to a single twin, matched on TwinReferenceId.
            return await _database.Table<WorksheetConfigurationRecord>().Where(i => i.UserId == userId && i.TwinReferenceId == twinReferenceId).ToListAsync();
        }

        public async Task<bool> UpdateOrCreateWorksheetConfigurationAsync(WorksheetConfigurationRecord record)
        {
            // Matches on user, worksheet type, configuration view, twin and spreadsheet name.
            // LastUpdatedTimestamp is not changed by this overload, so it keeps whatever value the
            // caller set.
            WorksheetConfigurationRecord item = await _database.Table<WorksheetConfigurationRecord>().Where(i => i.UserId == record.UserId
                                                && i.WorksheetType == record.WorksheetType
                                                && i.ConfigurationViewId == record.ConfigurationViewId
                                                && i.TwinReferenceId == record.TwinReferenceId
                                                && i.SpreadsheetName == record.SpreadsheetName).FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    // The stored row's IsFavourite is read before the delete and copied onto the
                    // incoming record. Refreshing a configuration from elsewhere therefore keeps
                    // the user's favourite mark.
                    var isFavorite = item.IsFavourite;
                    result = await _database.DeleteAsync(item);
                    record.IsFavourite = isFavorite;
                    await _database.InsertAsync(record);
                }
                else
                {
                    record.IsFavourite = record.IsFavourite;
                    result = await _database.InsertAsync(record);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// This overload takes the favourite flag as an argument, which wins over both the stored
        /// and the incoming value, and stamps LastUpdatedTimestamp with the current local time in
        /// both branches.
        /// </summary>
        public async Task<bool> UpdateOrCreateWorksheetConfigurationAsync(WorksheetConfigurationRecord record, bool isFavorite)
        {
            // This match leaves out ConfigurationViewId. A stored row with the same user, type,
            // twin and spreadsheet name but another view is the one that gets replaced.
            WorksheetConfigurationRecord item = await _database.Table<WorksheetConfigurationRecord>().Where(i => i.UserId == record.UserId
                                                && i.WorksheetType == record.WorksheetType
                                                && i.TwinReferenceId == record.TwinReferenceId
                                                && i.SpreadsheetName == record.SpreadsheetName).FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    record.IsFavourite = isFavorite;
                    record.LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    await _database.InsertAsync(record);
                }
                else
                {
                    record.IsFavourite = isFavorite;
                    record.LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    result = await _database.InsertAsync(record);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> BulkInsertOrReplaceConfigurationAsync(string userId, IEnumerable records, bool runInTransaction = true)
        {
            int result;
            try
            {
                // InsertOrReplaceAllAsync with true writes all records in one transaction, so a
                // failure leaves none of them written. Each object is inserted or replaced by its
                // primary key according to its own runtime type, so the untyped collection may
                // hold any mapped model.
                result = await _database.InsertOrReplaceAllAsync(records, true);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllConfigurationsByUserIdAndPlantIdAsync(string userId, string twinReferenceId)
        {
            int result;
            try
            {
                // Removes the user's configurations for one twin in a single statement. Zero
                // matches still counts as success.
                string query = "DELETE FROM WorksheetConfiguration WHERE UserId = ? AND TwinReferenceId = ?";
                result = await _database.ExecuteAsync(query, userId, twinReferenceId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region UnitRecord

        public async Task<List<UnitRecord>> GetAllUnitsByEnvironmentIdAsync(int environmentId)
        {
            // All units cached for one environment.
            return await _database.Table<UnitRecord>().Where(i => i.EnvironmentId == environmentId).ToListAsync();
        }

        public async Task<UnitRecord> GetUnitByUnitIdAndEnvironmentIdAsync(string unitId, int environmentId)
        {
            // Looks a unit up by its string id inside one environment, and returns null when none
            // matches.
            return await _database.Table<UnitRecord>().Where(i => i.UnitId == unitId && i.EnvironmentId == environmentId).FirstOrDefaultAsync();
        }

        public async Task<UnitRecord> GetUnitByIntIdAndEnvironmentIdAsync(int intId, int environmentId)
        {
            // Same lookup keyed on the integer IntId instead of the string id.
            return await _database.Table<UnitRecord>().Where(i => i.IntId == intId && i.EnvironmentId == environmentId).FirstOrDefaultAsync();
        }

        public async Task<bool> DeleteAllUnitsByEnvironmentIdAsync(int environmentId)
        {
            int result;
            try
            {
                string query = "DELETE FROM Unit WHERE EnvironmentId = ?";
                // Removes every unit of the environment. The return value does not tell you
                // whether any rows were there.
                result = await _database.ExecuteAsync(query, environmentId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> UpdateOrCreateUnitAsync(int environmentId, UnitRecord unit)
        {
            UnitRecord item = await _database.Table<UnitRecord>().Where(i => i.EnvironmentId == environmentId).FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(unit);
                }
                else
                {
                    result = await _database.InsertAsync(unit);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> BulkInsertUnitsAsync(List<UnitRecord> units)
        {
            int result;
            try
            {
                // InsertAllAsync uses plain inserts inside one transaction rather than replace, so
                // a fresh set for an environment needs DeleteAllUnitsByEnvironmentIdAsync first.
                result = await _database.InsertAllAsync(units);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region Parameter

        public async Task<List<Parameter>> GetAllParametersByEnvironmentIdAsync(int environmentId)
        {
            // All parameters cached for one environment.
            return await _database.Table<Parameter>().Where(i => i.EnvironmentId == environmentId).ToListAsync();
        }

        public async Task<bool> DeleteAllParametersByEnvironmentIdAsync(int environmentId)
        {
            int result;
            try
            {
                string query = "DELETE FROM Parameter WHERE EnvironmentId = ?";
                result = await _database.ExecuteAsync(query, environmentId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> UpdateOrCreateParameterAsync(int environmentId, Parameter parameter)
        {
            Parameter item = await _database.Table<Parameter>().Where(i => i.EnvironmentId == environmentId).FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(parameter);
                }
                else
                {
                    result = await _database.InsertAsync(parameter);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> BulkInsertParametersAsync(List<Parameter> parameters)
        {
            int result;
            try
            {
                // Same as the unit bulk insert: plain inserts in one transaction, so a failed row
                // means none are kept and the method returns false.
                result = await _database.InsertAllAsync(parameters);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion
         
        #region Application Configuration

        public async Task<string> GetLibraryCacheByEnvironmentIdAsync(int environmentId)
        {
            // Returns only the cached text of the environment's entry, or null when no entry
            // exists.
            var result = await _database.Table<LibraryCacheInfo>().Where(i => i.EnvironmentId == environmentId)?.FirstOrDefaultAsync();
            return result?.LibraryCacheData;
        }

        /// <summary>
        /// The only write method here that reports failure by throwing rather than returning false.
        /// Callers have to handle exceptions.
        /// </summary>
        public async Task<bool> UpdateOrCreateLibraryCacheAsync(int environmentId, LibraryCacheInfo libraryCache)
        {
            LibraryCacheInfo item = await _database.Table<LibraryCacheInfo>().Where(i => i.EnvironmentId == environmentId)?.FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    try
                    {
                        // The delete and insert share a transaction, so a failed insert rolls back
                        // the delete and the previous cache stays in place.
                        BeginTransaction();
                        result = await _database.DeleteAsync(item);
                        await _database.InsertAsync(libraryCache);
                        CommitTransaction();
                    }
                    catch (Exception ex)
                    {
                        RollbackTransaction();
                        // The original exception is kept as the inner exception. The outer catch
                        // below then reports it and throws it on.
                        throw new Exception("Error Caching Application Configuration", ex);
                    }

                }
                else
                {
                    result = await _database.InsertAsync(libraryCache);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
                // After the crash report the exception is thrown again, so this path never returns
                // false.
                throw ex;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteLibraryCacheByEnvironmentIdAsync(int environmentId)
        {
            int result;
            try
            {
                string query = "DELETE FROM LibraryCacheInfo WHERE EnvironmentId = ?";
                result = await _database.ExecuteAsync(query, environmentId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region Operations
        /// <summary>
        /// Rebuilds the user's cached twins. Each row holds one twin serialised in DigitalTwinData,
        /// and AppUtils turns each back into a DigitalTwin.
        /// </summary>
        public async Task<List<DigitalTwin>> GetDigitalTwinsByUserIdAsync(string userId)
        {
            var result = await _database.Table<OperationsCacheInfo>().Where(i => i.UserId == userId)?.ToListAsync();
            List<DigitalTwin> list = new List<DigitalTwin>();
            // With no rows the loop is skipped and an empty list is returned, never null.
            if (result != null && result.Count > 0)
            {
                foreach (var item in result)
                {
                    list.Add(AppUtils.ConvertStringToDigitalTwin(item.DigitalTwinData));
                }
            }
            return list;
        }

        public async Task<string> GetOperationCacheByTwinRefIdAsync(string twinRefId, string userId)
        {
            // Returns the raw cached operations text for one twin of the user, or null when that
            // twin was never cached.
            var result = await _database.Table<OperationsCacheInfo>().Where(i => i.UserId == userId && i.TwinReferenceId == twinRefId)?.FirstOrDefaultAsync();
            return result?.OperationCacheData;
        }

        public async Task<bool> UpdateOrCreateOperationCacheAsync(string userId, string twinRefId, OperationsCacheInfo operationsCacheInfo)
        {
            // Keyed by user and twin reference, so each twin of a user has one cache row, which
            // the caller's object replaces.
            OperationsCacheInfo item = await _database.Table<OperationsCacheInfo>().Where(i => i.UserId == userId && i.TwinReferenceId == twinRefId)?.FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(operationsCacheInfo);
                }
                else
                {
                    result = await _database.InsertAsync(operationsCacheInfo);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllOperationsByUserIdAsync(string userId)
        {
            int result;
            try
            {
                // Clears the operations cache for all of the user's twins.
                string query = "DELETE FROM OperationsCacheInfo WHERE UserId = ?";
                result = await _database.ExecuteAsync(query, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> IsOperationsCachedForUser(string userId)
        {
            try
            {
                // True when at least one cache row exists for the user. Unlike the writes,
                // exceptions are not reported here and go on to the caller.
                var result = await _database.Table<OperationsCacheInfo>().Where(i => i.UserId == userId)?.ToListAsync();
                return result != null && result.Count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region I18NKey

        public async Task<List<I18NKeyRecord>> GetAllI18NKeysAsync()
        {
            // Every stored translation key, across all environments.
            return await _database.Table<I18NKeyRecord>().ToListAsync();
        }

        public async Task<bool> HasLocalI18NKeysAsync(string environmentName)
        {
            try
            {
                // Counts in SQL instead of loading the rows. A failed query is reported and
                // answered as false, the same as having no keys.
                return (await _database.Table<I18NKeyRecord>().Where(x => x.EnvironmentName == environmentName).CountAsync()) > 0;
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                return false;
            }
        }

        public async Task<I18NKeyRecord> GetI18NKeyRecordAsync(string type, string key, string environmentName)
        {
            // A key is identified by key text, type and environment name together, so the same key
            // may exist once for each type and environment.
            return await _database.Table<I18NKeyRecord>().Where(x => x.Key == key && x.Type == type && x.EnvironmentName == environmentName).FirstOrDefaultAsync();
        }

        public async Task<bool> DeleteAllI18NKeysAsync(string environmentName)
        {
            int result;
            try
            {
                string query = "DELETE FROM I18NKey WHERE EnvironmentName = ?";
                result = await _database.ExecuteAsync(query, environmentName);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> BulkInsertI18NKeysAsync(List<I18NKeyRecord> i18NKeys)
        {
            int result;
            try
            {
                // Plain inserts inside one transaction. Adding a set that overlaps stored rows may
                // need DeleteAllI18NKeysAsync first.
                result = await _database.InsertAllAsync(i18NKeys);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region LoginUserInfo

        /// <summary>
        /// Identifies a user by user name compared in lower case and by environment name, so "ABC"
        /// and "abc" in the same environment are one record.
        /// </summary>
        public async Task<bool> UpdateOrCreateLoginInfoAsync(LoginUserInfo loginUserInfo)
        {
            var data = await _database.Table<LoginUserInfo>()
                        .Where(i => i.UserName.ToLower() == loginUserInfo.UserName.ToLower() && i.EnvironmentName == loginUserInfo.EnvironmentName)
                        ?.FirstOrDefaultAsync();
            int result;
            try
            {
                // An existing record keeps its row and primary key. It gets the profile fields,
                // token expiry and LastLogInTime copied from the argument and is written with
                // UpdateAsync.
                if (data != null)
                {
                    data.UserId = loginUserInfo.UserId;
                    data.TenantId = loginUserInfo.TenantId;
                    data.TenantName = loginUserInfo.TenantName;
                    data.Email = loginUserInfo.Email;
                    data.FirstName = loginUserInfo.FirstName;
                    data.LastName = loginUserInfo.LastName;
                    data.IsAcceptedTCs = loginUserInfo.IsAcceptedTCs;
                    data.LoginMethod = loginUserInfo.LoginMethod;
                    data.TokenExpiresIn = loginUserInfo.TokenExpiresIn;
                    data.LastLogInTime = loginUserInfo.LastLogInTime;
                    result = await _database.UpdateAsync(data);
                }
                else
                {
                    // A new record is inserted with LastLogInTime set to now, overwriting whatever
                    // the caller passed.
                    loginUserInfo.LastLogInTime = DateTime.Now;
                    result = await _database.InsertAsync(loginUserInfo);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Marks that the user's data has been cached once. When no record exists for the user, the
        /// method returns false, the same as a failure.
        /// </summary>
        public async Task<bool> UpdateDataCachedStatus(string userId)
        {
            var data = await _database.Table<LoginUserInfo>()
                        .Where(i => i.UserId == userId)
                        ?.FirstOrDefaultAsync();
            int result;
            try
            {
                if (data != null)
                {
                    data.IsDataCachedOneTime = true;
                    result = await _database.UpdateAsync(data);
                }
                else result = -1;
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> IsDataCachedForUser(string userId)
        {
            try
            {
                // True only when a record exists and its flag is set. Exceptions go to the caller
                // without a crash report.
                var result = await _database.Table<LoginUserInfo>().Where(i => i.UserId == userId)?.FirstOrDefaultAsync();
                return result != null && result.IsDataCachedOneTime;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<LoginUserInfo> GetLastLoggedInUserInfo(string regionName)
        {
            // regionName is compared with EnvironmentName. Rows are sorted newest first in SQL,
            // and with DateTime stored as ticks that follows real time.
            var loginUsers = await _database.Table<LoginUserInfo>()
                                .Where(i => i.EnvironmentName == regionName)                                
                                .OrderByDescending(x=>x.LastLogInTime)
                                ?.ToListAsync();
            // The first element is the most recent login for that region, or null when no user has
            // logged in there.
            return loginUsers?.FirstOrDefault();
        }

        public async Task<LoginUserInfo> GetCompleteUserInfo(string username, string environmentName)
        {
            // Uses the same case-insensitive match as UpdateOrCreateLoginInfoAsync and returns
            // null when no user matches.
            var result = await _database.Table<LoginUserInfo>()
                        .Where(i => i.UserName.ToLower() == username.ToLower() && i.EnvironmentName == environmentName)
                        ?.FirstOrDefaultAsync();
            return result ?? null;
        }

        public async Task<bool> DeleteUserAsync(string userId)
        {
            int result;
            try
            {
                // Removes the login record of one user in every environment where it appears.
                string query = "DELETE FROM LoginUserInfo WHERE UserId = ?";
                result = await _database.ExecuteAsync(query, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllUsersAsync()
        {
            int result;
            try
            {
                // Clears every stored login in all environments.
                string query = "DELETE FROM LoginUserInfo";
                result = await _database.ExecuteAsync(query);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region CachedEnvironments

        /// <summary>
        /// Keyed by environment Name. An existing row is updated in place and keeps its primary
        /// key, and a new one is built from the PlatformEnvironment fields; LastUpdatedTimestamp is
        /// refreshed in both branches.
        /// </summary>
        public async Task<bool> UpdateOrCreatePlatformEnvironmentAsync(PlatformEnvironment platformEnvironment)
        {
            var data = await _database.Table<PlatformEnvironmentMobile>()
                        .Where(i => i.Name == platformEnvironment.Name)
                        ?.FirstOrDefaultAsync();
            int result;
            try
            {
                if (data != null)
                {
                    data.Name = platformEnvironment.Name;
                    data.PlatformEnvironmentEnum = platformEnvironment.PlatformEnvironmentEnum;
                    data.BaseUri = platformEnvironment.BaseUri;
                    data.AuthenticationUri = platformEnvironment.AuthenticationUri;
                    data.PoEditorProjectName = platformEnvironment.PoEditorProjectName;
                    data.LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    result = await _database.UpdateAsync(data);
                }
                else
                {
                    PlatformEnvironmentMobile envMobile = new PlatformEnvironmentMobile
                    {
                        Name = platformEnvironment.Name,
                        AuthenticationUri = platformEnvironment.AuthenticationUri,
                        BaseUri = platformEnvironment.BaseUri,
                        PlatformEnvironmentEnum = platformEnvironment.PlatformEnvironmentEnum,
                        PoEditorProjectName = platformEnvironment.PoEditorProjectName,
                        LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                    };
                    result = await _database.InsertAsync(envMobile);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Looks the environment up by the enum's integer value, so platformId must be the numeric
        /// value of a PlatformEnvironmentEnum member.
        /// </summary>
        public async Task<PlatformEnvironment> GetEnvironmentOffline(int platformId)
        {
            var mobileEnv = await _database.Table<PlatformEnvironmentMobile>()
                        .Where(x => (int)x.PlatformEnvironmentEnum == platformId)
                        ?.FirstOrDefaultAsync();
            // The stored row is copied into a new PlatformEnvironment. null means that environment
            // was never cached.
            if (mobileEnv != null)
            {
                return new PlatformEnvironment()
                {
                    Name = mobileEnv.Name,
                    AuthenticationUri = mobileEnv.AuthenticationUri,
                    BaseUri = mobileEnv.BaseUri,
                    PlatformEnvironmentEnum = mobileEnv.PlatformEnvironmentEnum,
                    PoEditorProjectName = mobileEnv.PoEditorProjectName
                };
            }
            return null;
        }

        /// <summary>
        /// Maps the saved region name to an integer id through a fixed table, and several names
        /// share an id. "EU Production" and "Outside North America", for example, both give 5.
        /// </summary>
        public async Task<int> GetSdkEnvironmentIdOffline()
        {
            var selectedRegionName = (await GetLastSelectedRegionAsync())?.RegionName;
           
            // The switch compares strings exactly and case-sensitively. No saved region gives a
            // null name, which falls to default along with any unlisted name, and both return 6.
            switch (selectedRegionName)
            {
                case "Feature":
                    return 0;
                case "Sprint":
                    return 1;
                case "Stage":
                    return 3;
                case "US Production":
                case "North America":
                    return 4;
                case "EU Production":
                case "Outside North America":
                    return 5;
                case "NORMETO Feature":
                case "ONE Feature":
                    return 6;
                case "NORMETO Integration":
                    return 7;
                case "NORMETO Stage":
                    return 8;
                case "NORMETO US Production":
                case "NORMETO North America":
                case "ONE US Production":
                    return 9;
                default:
                    return 6;
            }
        }

        public async Task<bool> DeleteAllPlatformEnvironmentsAsync()
        {
            int result;
            try
            {
                // Clears every cached environment, which leaves GetEnvironmentOffline returning
                // null until they are saved again.
                string query = "DELETE FROM PlatformEnvironmentMobile";
                result = await _database.ExecuteAsync(query);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region LogBookConfiguration

        public async Task<List<LogBookConfigurationRecord>> GetLogBooksByUserIdAndPlantIdAsync(string userId, string twinReferenceId)
        {
            // All log book configurations of the user for one twin.
            return await _database.Table<LogBookConfigurationRecord>().Where(i => i.UserId == userId && i.TwinReferenceId == twinReferenceId).ToListAsync();
        }

        public async Task<bool> UpdateOrCreateLogBookConfigurationAsync(LogBookConfigurationRecord record)
        {
            // A configuration is identified by user, twin, log book id and configuration view. The
            // same log book under two views is stored as two rows.
            LogBookConfigurationRecord item = await _database.Table<LogBookConfigurationRecord>().Where(i => i.UserId == record.UserId
                                                && i.TwinReferenceId == record.TwinReferenceId
                                                && i.LogBookId == record.LogBookId
                                                && i.ConfigurationViewId == record.ConfigurationViewId).FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(record);
                }
                else
                {
                    result = await _database.InsertAsync(record);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllLogBooksByUserIdAndPlantIdAsync(string userId, string twinReferenceId)
        {
            int result;
            try
            {
                // Removes the user's log book configurations for one twin in a single statement.
                string query = "DELETE FROM LogBookConfiguration WHERE UserId = ? AND TwinReferenceId = ?";
                result = await _database.ExecuteAsync(query, userId, twinReferenceId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> IsLogBooksCachedForUser(string userId)
        {
            try
            {
                // True when the user has at least one log book configuration for any twin.
                // Exceptions go to the caller.
                var result = await _database.Table<LogBookConfigurationRecord>().Where(i => i.UserId == userId)?.ToListAsync();
                return result != null && result.Count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region User

        public async Task<List<UserRecord>> GetUserRecordsByCurrentUserId(string userId)
        {
            // All user records cached under the current user's id.
            return await _database.Table<UserRecord>().Where(i => i.UserId == userId).ToListAsync();
        }

        public async Task<UserRecord> GetUserRecordByCurrentUserIdAndConfigurationUserId(string userId, string configurationUserId)
        {
            // One cached record, matched on both the current user's id and the configuration
            // user's id, or null.
            return await _database.Table<UserRecord>().Where(i => i.UserId == userId && i.ConfigurationUserId == configurationUserId).FirstOrDefaultAsync();
        }

        public async Task<bool> BulkInsertUserRecordsAsync(List<UserRecord> userRecords, string userId)
        {
            int result;
            try
            {
                // Plain inserts inside one transaction. The userId argument takes no part in the
                // write; each record carries its own UserId.
                result = await _database.InsertAllAsync(userRecords);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllUserRecordsAsync(string userId)
        {
            int result;
            try
            {
                // Removes the records cached under the current user's id.
                string query = "DELETE FROM User WHERE UserId = ?";
                result = await _database.ExecuteAsync(query, userId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region LogBookConfigurationLatestNote

        public async Task<List<LogBookConfigurationLatestNoteRecord>> GetLatestEntriesByTwinReferenceIdAsync(string userId, string twinReferenceId)
        {
            // All latest-note entries of the user for one twin.
            return await _database.Table<LogBookConfigurationLatestNoteRecord>().Where(i => i.UserId == userId && i.TwinReferenceId == twinReferenceId).ToListAsync();
        }

        public async Task<LogBookConfigurationLatestNoteRecord> GetLatestEntryByLogBookIdAsync(string logbookId)
        {
            // Filters only on the log book id, so the first matching entry is returned whichever
            // user or twin it belongs to.
            return await _database.Table<LogBookConfigurationLatestNoteRecord>().Where(i => i.LogBookId == logbookId).FirstOrDefaultAsync();
        }

        public async Task<bool> UpdateOrCreateLatestEntriesAsync(LogBookConfigurationLatestNoteRecord record)
        {
            // Keyed by user, twin and log book, so each log book has at most one latest entry per
            // user and twin, replaced on each call.
            LogBookConfigurationLatestNoteRecord item = await _database.Table<LogBookConfigurationLatestNoteRecord>().Where(i => i.UserId == record.UserId
                                                && i.TwinReferenceId == record.TwinReferenceId
                                                && i.LogBookId == record.LogBookId).FirstOrDefaultAsync();
            int result;
            try
            {
                if (item != null)
                {
                    result = await _database.DeleteAsync(item);
                    await _database.InsertAsync(record);
                }
                else
                {
                    result = await _database.InsertAsync(record);
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllLatestEntriesByUserIdAndPlantIdAsync(string userId, string twinReferenceId)
        {
            int result;
            try
            {
                // Clears the latest-note entries of the user for one twin.
                string query = "DELETE FROM LogBookConfigurationLatestNote WHERE UserId = ? AND TwinReferenceId = ?";
                result = await _database.ExecuteAsync(query, userId, twinReferenceId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region LogBookConfigurationNote

        public async Task<List<LogBookConfigurationNoteRecord>> GetEntriesByLogBookIdAsync(string userId, string logbookId, DateTime startDate, DateTime endDate)
        {
            // Both ends of the range are inclusive, and the comparison runs on stored ticks. For a
            // range of 00:00:00 to 23:59:59 on one day, a note at exactly 23:59:59 is included.
            return await _database.Table<LogBookConfigurationNoteRecord>().Where(i => i.UserId == userId
                                                                                    && i.LogBookId == logbookId
                                                                                    && i.NoteTime >= startDate
                                                                                    && i.NoteTime <= endDate).ToListAsync();
        }

        public async Task<List<LogBookConfigurationNoteRecord>> GetAllPendingEntriesByUserIdAsync(string userId)
        {
            // Pending entries are those with IsSynced false. LastCreatedTimestamp is ordered as
            // text, in the same way as the worksheet pending queue.
            return await _database.Table<LogBookConfigurationNoteRecord>().Where(i => i.IsSynced == false && i.UserId == userId).OrderBy(d => d.LastCreatedTimestamp).ToListAsync();
        }

        public async Task<bool> IsEntriesPendingForUpSync(string userId)
        {
            // True when the user has any unsynced log book entry, in any log book.
            List<LogBookConfigurationNoteRecord> data = await GetAllPendingEntriesByUserIdAsync(userId);
            if (data != null && data.Count > 0)
            {
                return true;
            }
            return false;
        }

        public async Task<bool> UpdatePendingEntriesByUserIdAsync(LogBookConfigurationNoteRecord record)
        {
            // The entry is found by user, note time, note text and log book id. With two identical
            // notes, only the first one returned is marked.
            LogBookConfigurationNoteRecord item = await _database.Table<LogBookConfigurationNoteRecord>().Where(i => (i.UserId == record.UserId)
                                                                                                                    && (i.NoteTime == record.NoteTime)
                                                                                                                    && (i.NoteText == record.NoteText)
                                                                                                                    && (i.LogBookId == record.LogBookId)).FirstOrDefaultAsync();
            int result;
            try
            {
                // Only IsSynced changes, and UpdateAsync writes the row back by its primary key.
                // When nothing matches, the method returns false.
                if (item != null)
                {
                    item.IsSynced = true;
                    result = await _database.UpdateAsync(item);
                }
                else
                {
                    result = -1;
                }
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> BulkInsertEntriesByLogBookIdAsync(List<LogBookConfigurationNoteRecord> records)
        {
            int result;
            try
            {
                // Plain inserts inside one transaction, so a failure stores none of the entries.
                result = await _database.InsertAllAsync(records);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllEntriesByUserIdAndLogBookIdAsync(string userId, string logbookId)
        {
            int result;
            try
            {
                string query = "DELETE FROM LogBookConfigurationNote WHERE UserId = ? AND LogBookId = ?";
                // Removes every entry of one log book for the user, including entries not yet
                // uploaded.
                result = await _database.ExecuteAsync(query, userId, logbookId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region LogBookConfigurationTags

        /// <summary>
        /// Returns the TagName of each matching row in the order SQLite returns them, or an empty
        /// list when there are none.
        /// </summary>
        public async Task<List<string>> GetUniqueTagsfromLocalDbAsync(string userId, string logbookId)
        {
            var tags = await _database.Table<LogBookConfigurationTagModel>().Where(i => i.UserId == userId && i.LogBookId == logbookId)?.ToListAsync();
            return tags?.Select(x => x.TagName).ToList();
        }

        public async Task<bool> BulkInsertUniqueTagsAsync(List<LogBookConfigurationTagModel> records)
        {
            int result;
            try
            {
                // Plain inserts inside one transaction. Adding tags already stored may need
                // DeleteAllTagsByUserIdAndLogBookIdAsync first.
                result = await _database.InsertAllAsync(records);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Inserts the note exactly as given. Its sync state is whatever the caller set, so an
        /// entry meant for upload needs IsSynced false to appear in
        /// GetAllPendingEntriesByUserIdAsync.
        /// </summary>
        public async Task<bool> AlwaysCreateEntryInLocalDbAsync(LogBookConfigurationNoteRecord record)
        {
            int result;
            try
            {
                result = await _database.InsertAsync(record);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        public async Task<bool> DeleteAllTagsByUserIdAndLogBookIdAsync(string userId, string logbookId)
        {
            int result;
            try
            {
                // Clears the tags stored for one log book of the user.
                string query = "DELETE FROM LogBookConfigurationTag WHERE UserId = ? AND LogBookId = ?";
                result = await _database.ExecuteAsync(query, userId, logbookId);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion

        #region SubmissionCheckRequiredFlag

        public async Task<SubmissionCheckRequiredFlag> GetSubmissionCheckRequiredFlagAsync()
        {
            // Treats the table as a single stored flag. null means no flag has been saved yet.
            return await _database?.Table<SubmissionCheckRequiredFlag>().FirstOrDefaultAsync();
        }

        public async Task<bool> DeleteAllSubmissionCheckRequiredFlagsAsync()
        {
            int result = -1;
            try
            {
                string query = "DELETE FROM SubmissionCheckRequiredFlag";
                // Empties the table, after which the getter returns null until a new flag is
                // saved.
                result = await _database?.ExecuteAsync(query);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        /// <summary>
        /// Replaces the single flag row. The first existing row is deleted and a new row with the
        /// given value is inserted.
        /// </summary>
        public async Task<bool> UpdateOrCreateSubmissionCheckRequiredFlagAsync(bool isSubmissionCheckRequired)
        {
            int result = -1;
            SubmissionCheckRequiredFlag item = await _database?.Table<SubmissionCheckRequiredFlag>().FirstOrDefaultAsync();
            try
            {
                SubmissionCheckRequiredFlag submissionCheckRequiredFlag = new SubmissionCheckRequiredFlag() { IsSubmissionCheckRequired = isSubmissionCheckRequired };
                if (item != null)
                {
                    await _database?.DeleteAsync(item);
                }
                // Unlike most update methods here, success depends on the insert's result. The
                // delete's count is never looked at.
                result = await _database?.InsertAsync(submissionCheckRequiredFlag);
            }
            catch (Exception ex)
            {
                CrashUtils.SendCrash(GetType().Name, ex);
                result = -1;
            }
            return result >= 0;
        }

        #endregion
    }
}
