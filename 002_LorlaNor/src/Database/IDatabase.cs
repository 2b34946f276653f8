/*
 * Declares the local store's contract: per-user worksheet rows, column storage state, last
 * selections, configurations, units, parameters, caches, translation keys, login and environment
 * records, and logbook entries and tags. Most lookups are keyed by string user ids and twin
 * reference ids, and by int environment ids. Nearly every member is asynchronous and reports
 * success as a bool. The transaction calls are synchronous and are kept apart from the
 * Task-returning calls. Within this file, the name Parameter is aliased to the database model
 * type, not to any type of that name in the imported ONE namespaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

using ONE.Models.CSharp;
using ONE.Utilities;

using LorlaNor.Database.Models;
using LorlaNor.Enums;

using Parameter = LorlaNor.Database.Models.Parameter;

namespace LorlaNor.Database
{
    public interface IDatabase
    {
        /// <summary>
        /// Transaction control is synchronous, unlike the rest of the interface. Callers pair
        /// BeginTransaction with exactly one Commit or Rollback.
        /// </summary>
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();

        #region WorksheetRowMobile

        /// <summary>
        /// Worksheet row queries are filtered by user id; the pending and synced variants split the
        /// same rows by upload state.
        /// </summary>
        Task<List<WSRowMobile>> GetAllRowsByUserIdAsync(string userId);
        Task<List<WSRowMobile>> GetAllPendingRowsByUserIdAsync(string userId);
        Task<bool> IsAnyPendingRowByUserIdAsync(string userId);
        /// <summary>
        /// Row numbers are uint here and throughout the interface, so a row can never be addressed
        /// by a negative number.
        /// </summary>
        Task<bool> IsRowPendingForUpSync(string twinReferenceId, uint rowNumber, string userId);
        Task<List<WSRowMobile>> GetAllSyncedRowsByUserIdAsync(string userId);
        Task<bool> DeleteAllSyncedRowsByUserIdAsync(string userId);
        Task<bool> DeleteAllRowsByUserIdAsync(string userId);
        /// <summary>
        /// The row's items arrive as one string in WSRowItems, not as structured values.
        /// </summary>
        Task<bool> AlwaysCreateRowAsync(string twinReferenceId, WorksheetType worksheetType, string inputDateTime, string configurationViewId, string userId, uint rowNumber, string WSRowItems);
        Task<bool> AlwaysDeleteRowOnceSyncedAsync(string twinReferenceId, WorksheetType worksheetType, string inputDateTime, string configurationViewId, string userId);
        /// <summary>
        /// Old rows are identified by twin reference id, worksheet type, configuration view id and
        /// user id; the getter and delete below take the same four keys.
        /// </summary>
        Task<bool> UpdateOrCreateOldRowsAsync(string twinReferenceId, WorksheetType worksheetType, string configurationViewId, string userId, Rows rows);
        Task<Rows> GetOldRowsByTwinRefIdWSTypeAndConfigViewIdAsync(string twinReferenceId, WorksheetType worksheetType, string configurationViewId, string userId);
        Task<bool> DeleteAllOldRowsByTwinRefIdWSTypeConfigIdAndUserIdAsync(string twinReferenceId, WorksheetType worksheetType, string configurationViewId, string userId);

        #endregion

        #region ColumnStorageState

        /// <summary>
        /// A column's state is addressed by twin reference id, row number and column number. It
        /// reads back as a StorageStateType, either SqliteDB or Server.
        /// </summary>
        Task<bool> SaveColumnStorageState(ColumnStorageStateModel columnStorageState);
        Task<StorageStateType> GetColumnStorageState(string twinReferenceId, uint rowNumber, uint columnNumber);
        Task<bool> DeleteColumnStorageState(string twinReferenceId, uint rowNumber, uint columnNumber);

        #endregion

        #region LastSelectedEnvironment

        /// <summary>
        /// These selections, and the submission and region records below, take no user or
        /// environment key. Each is read and written as a single stored value.
        /// </summary>
        Task<LastSelectedEnvironment> GetLastSelectedEnvironmentAsync();
        Task<bool> DeleteAllLastSelectedEnvironmentAsync();
        Task<bool> UpdateOrCreateLastSelectedEnvironmentAsync(string environmentName);

        #endregion

        #region SubmissionCheckRequiredFlag

        Task<SubmissionCheckRequiredFlag> GetSubmissionCheckRequiredFlagAsync();
        Task<bool> DeleteAllSubmissionCheckRequiredFlagsAsync();
        Task<bool> UpdateOrCreateSubmissionCheckRequiredFlagAsync(bool isSubmissionCheckRequired);

        #endregion

        #region LastSelectedRegion

        Task<LastSelectedRegion> GetLastSelectedRegionAsync();
        Task<bool> DeleteAllLastSelectedRegionAsync();
        Task<bool> UpdateOrCreateLastSelectedRegionAsync(string regionName);

        #endregion

        #region LastSelectedPlant

        /// <summary>
        /// Unlike the environment and region selections, the plant selection is scoped to both a
        /// user id and an environment id.
        /// </summary>
        Task<LastSelectedPlant> GetLastSelectedPlantByUserIdAndEnvironment(string userId, int environmentId);
        Task<bool> UpdateOrCreateLastSelectedPlantAsync(LastSelectedPlant lastSelectedPlant);
        Task<bool> DeleteAllLastSelectedPlantsByUserIdAndEnvironmentIdAsync(string userId, int environmentId);

        #endregion

        #region LastSelectedWsType

        Task<LastSelectedWsType> GetLastSelectedWorksheeTypeByUserIdAsync(string userId);
        /// <summary>
        /// Stores the worksheet type together with an int index; only the record, not the index
        /// alone, is read back.
        /// </summary>
        Task<bool> UpdateOrCreateLastSelectedWorksheeTypeAsync(string userId, WorksheetType type, int index);
        Task<bool> DeleteAllLastSelectedWsTypeByUserIdAsync(string userId);

        #endregion

        #region Configuration

        Task<List<WorksheetConfigurationRecord>> GetWorksheetConfigurationByUserIdAsync(string userId);
        Task<List<WorksheetConfigurationRecord>> GetWorksheetConfigurationByUserIdAndPlantIdAsync(string userId, string twinReferenceId);
        Task<bool> UpdateOrCreateWorksheetConfigurationAsync(WorksheetConfigurationRecord record);
        Task<bool> UpdateOrCreateWorksheetConfigurationAsync(WorksheetConfigurationRecord record, bool isFavorite);
        /// <summary>
        /// records is a non-generic IEnumerable, so the compiler does not check its element type.
        /// runInTransaction defaults to true when omitted.
        /// </summary>
        Task<bool> BulkInsertOrReplaceConfigurationAsync(string userId, IEnumerable records, bool runInTransaction = true);
        Task<bool> DeleteAllConfigurationsByUserIdAndPlantIdAsync(string userId, string twinReferenceId);

        #endregion

        #region Unit

        /// <summary>
        /// Units, parameters and the library cache are partitioned by int environment id rather
        /// than by user.
        /// </summary>
        Task<List<UnitRecord>> GetAllUnitsByEnvironmentIdAsync(int environmentId);
        Task<UnitRecord> GetUnitByUnitIdAndEnvironmentIdAsync(string unitId, int environmentId);
        /// <summary>
        /// Takes an int id, while IUnitService.GetUnitByIntIdAsync takes a uint, so callers
        /// bridging the two must convert.
        /// </summary>
        Task<UnitRecord> GetUnitByIntIdAndEnvironmentIdAsync(int intId, int environmentId);
        Task<bool> DeleteAllUnitsByEnvironmentIdAsync(int environmentId);
        Task<bool> UpdateOrCreateUnitAsync(int environmentId, UnitRecord unit);
        Task<bool> BulkInsertUnitsAsync(List<UnitRecord> units);

        #endregion

        #region Parameter

        Task<List<Parameter>> GetAllParametersByEnvironmentIdAsync(int environmentId);
        Task<bool> DeleteAllParametersByEnvironmentIdAsync(int environmentId);
        Task<bool> UpdateOrCreateParameterAsync(int environmentId, Parameter parameter);
        Task<bool> BulkInsertParametersAsync(List<Parameter> parameters);

        #endregion

        #region LibraryCache

        /// <summary>
        /// Writes take a LibraryCacheInfo object, but reads return a string.
        /// </summary>
        Task<string> GetLibraryCacheByEnvironmentIdAsync(int environmentId);
        Task<bool> UpdateOrCreateLibraryCacheAsync(int environmentId, LibraryCacheInfo libraryCacheInfo);
        Task<bool> DeleteLibraryCacheByEnvironmentIdAsync(int environmentId);

        #endregion

        #region DigitalTwin

        Task<List<DigitalTwin>> GetDigitalTwinsByUserIdAsync(string userId);

        #endregion

        #region OperationCache

        /// <summary>
        /// Takes twinRefId before userId, while UpdateOrCreateOperationCacheAsync takes userId
        /// first. Both are strings, so swapped arguments still compile.
        /// </summary>
        Task<string> GetOperationCacheByTwinRefIdAsync(string twinRefId, string userId);
        Task<bool> UpdateOrCreateOperationCacheAsync(string userId, string twinRefId, OperationsCacheInfo operationsCacheInfo);
        Task<bool> DeleteAllOperationsByUserIdAsync(string userId);
        Task<bool> IsOperationsCachedForUser(string userId);
        #endregion

        #region I18NKey

        Task<List<I18NKeyRecord>> GetAllI18NKeysAsync();
        /// <summary>
        /// Translation keys are scoped by environment name, a string, not by the int environment id
        /// used for units and parameters.
        /// </summary>
        Task<bool> HasLocalI18NKeysAsync(string environmentName);

        /// <summary>
        /// A single translation record is found by key, module and environment name together.
        /// </summary>
        Task<I18NKeyRecord> GetI18NKeyRecordAsync(string key, string module, string environmentName);
        Task<bool> DeleteAllI18NKeysAsync(string environmentName);
        Task<bool> BulkInsertI18NKeysAsync(List<I18NKeyRecord> i18NKeys);

        #endregion

        #region LoginUserInfo

        Task<bool> UpdateOrCreateLoginInfoAsync(LoginUserInfo loginUserInfo);
        Task<bool> UpdateDataCachedStatus(string userId);
        Task<bool> IsDataCachedForUser(string userId);
        /// <summary>
        /// Looks up the last logged-in user by region name; GetCompleteUserInfo below uses a
        /// username and an environment name instead.
        /// </summary>
        Task<LoginUserInfo> GetLastLoggedInUserInfo(string regionName);
        Task<LoginUserInfo> GetCompleteUserInfo(string username, string environmentName);
        Task<bool> DeleteUserAsync(string userId);
        Task<bool> DeleteAllUsersAsync();

        #endregion

        #region PlatformEnvironment

        Task<bool> UpdateOrCreatePlatformEnvironmentAsync(PlatformEnvironment platformEnvironment);
        Task<PlatformEnvironment> GetEnvironmentOffline(int platformId);
        Task<int> GetSdkEnvironmentIdOffline();
        Task<bool> DeleteAllPlatformEnvironmentsAsync();

        #endregion

        #region LogBookConfiguration

        Task<List<LogBookConfigurationRecord>> GetLogBooksByUserIdAndPlantIdAsync(string userId, string twinReferenceId);
        Task<bool> UpdateOrCreateLogBookConfigurationAsync(LogBookConfigurationRecord record);
        Task<bool> DeleteAllLogBooksByUserIdAndPlantIdAsync(string userId, string twinReferenceId);
        Task<bool> IsLogBooksCachedForUser(string userId);

        #endregion

        #region UserRecord

        Task<List<UserRecord>> GetUserRecordsByCurrentUserId(string userId);
        Task<UserRecord> GetUserRecordByCurrentUserIdAndConfigurationUserId(string userId, string configurationUserId);
        /// <summary>
        /// The owning user id is passed separately from the list of records.
        /// </summary>
        Task<bool> BulkInsertUserRecordsAsync(List<UserRecord> userRecords, string userId);
        Task<bool> DeleteAllUserRecordsAsync(string userId);

        #endregion

        #region LogBookConfigurationLatestEntry

        Task<List<LogBookConfigurationLatestNoteRecord>> GetLatestEntriesByTwinReferenceIdAsync(string userId, string twinReferenceId);
        Task<LogBookConfigurationLatestNoteRecord> GetLatestEntryByLogBookIdAsync(string logbookId);
        Task<bool> UpdateOrCreateLatestEntriesAsync(LogBookConfigurationLatestNoteRecord record);
        Task<bool> DeleteAllLatestEntriesByUserIdAndPlantIdAsync(string userId, string twinReferenceId);

        #endregion

        #region LogBookConfigurationNote

        /// <summary>
        /// Entries are limited to a start and end DateTime for one logbook and user.
        /// </summary>
        Task<List<LogBookConfigurationNoteRecord>> GetEntriesByLogBookIdAsync(string userId, string logbookId, DateTime startTime, DateTime endTime);
        Task<List<LogBookConfigurationNoteRecord>> GetAllPendingEntriesByUserIdAsync(string userId);
        Task<bool> IsEntriesPendingForUpSync(string userId);
        /// <summary>
        /// Takes a whole note record rather than a user id, despite the method name.
        /// </summary>
        Task<bool> UpdatePendingEntriesByUserIdAsync(LogBookConfigurationNoteRecord logBookConfigurationNote);
        Task<bool> BulkInsertEntriesByLogBookIdAsync(List<LogBookConfigurationNoteRecord> records);
        Task<bool> AlwaysCreateEntryInLocalDbAsync(LogBookConfigurationNoteRecord record);
        Task<bool> DeleteAllEntriesByUserIdAndLogBookIdAsync(string userId, string logbookId);
        /// <summary>
        /// Returns tags as plain strings, while BulkInsertUniqueTagsAsync stores them as
        /// LogBookConfigurationTagModel records.
        /// </summary>
        Task<List<string>> GetUniqueTagsfromLocalDbAsync(string userId, string logbookId);
        Task<bool> BulkInsertUniqueTagsAsync(List<LogBookConfigurationTagModel> records);
        Task<bool> DeleteAllTagsByUserIdAndLogBookIdAsync(string userId, string logbookId);

        #endregion
    }
}
