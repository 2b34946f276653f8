/*
 * Keeps the current user's logbooks usable both online and offline. A sync pass copies logbook
 * configurations, the last 30 days of entries, the latest entry per logbook and unique tags from
 * the SDK's logbook cache into the local database. The read methods take an isOnline flag and
 * return UI models built either from SDK calls or from the database; online reads also fold in
 * local entries still waiting for up-sync. Each write first deletes the user's rows for a twin
 * reference or logbook, then inserts the new set. New notes go to the cloud when possible and are
 * also stored locally with a sync flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ONE.Common.Logbook;
using ONE.Models.CSharp;
using ONE.Utilities;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;

namespace LorlaNor.Services
{
    /// <summary>
    /// Shares its injected services and the three localized labels across all methods; the labels
    /// are resolved once at construction and the later methods only read them.
    /// </summary>
    public class LogBookService : ILogBookService
    {
        private readonly IDatabase _rioDatabase;
        private readonly ILanguageService _languageService;
        /// <summary>
        /// Source of SDK logbook data: the logbook cache used during sync, the direct logbook API
        /// used for online reads and writes, and the current operation used when recording latest
        /// entries.
        /// </summary>
        private readonly NormetoClarosSDKManager clarosSDKManager;
        /// <summary>
        /// Supplies the current user ID that scopes every database read and write, plus the
        /// offline-mode check.
        /// </summary>
        private readonly IEssentialService _essentialService;
        /// <summary>
        /// Supplies the user records used to turn creator and modifier IDs into display names, and
        /// the authentication check before an online write.
        /// </summary>
        private readonly IAuthenticationService _authenticationService;

        /// <summary>
        /// Localized labels, used when a logbook has no latest entry, to build the "last entry ...
        /// by ..." text, and when a user ID cannot be matched to a user record.
        /// </summary>
        private readonly string _localizationNoEntry;
        private readonly string _localizationLastEntryModifiedBy;
        private readonly string _localizationUnknown;

        public LogBookService(NormetoClarosSDKManager normetoClarosSDKManager, IDatabase database, ILanguageService languageService, IEssentialService essentialService, IAuthenticationService authenticationService)
        {
            _rioDatabase = database ?? throw new ArgumentNullException("Null database injection in LogBookService");
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in LogBookService");
            _languageService = languageService ?? throw new ArgumentNullException("Null LanguageService injection in LogBookService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in LogBookService");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("Null AuthenticationService injection in LogBookService");

            // Each label falls back to its English text when the language service returns null for
            // the key.
            _localizationNoEntry = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_NO_ENTRY) ?? "No entry";
            // The fallback shows the placeholder order expected by the builders below: {0}
            // receives the time-since text of the latest entry and {1} the modifier's display
            // name.
            _localizationLastEntryModifiedBy = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_LAST_ENTRY_MODIFIED_BY) ?? "Last entry {0} by {1}";
            _localizationUnknown = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_UNKNOWN_USER) ?? "Unknown";
        }

        #region Database sync methods

        /// <summary>
        /// Sync pass. It loads SDK logbook caches for every digital twin of the current user, then
        /// stores each cache's data in the database inside its own transaction. For each cache it
        /// first writes the latest entries, then for each configuration its entries and unique
        /// tags, and last the configuration records. Any failure rolls back that cache's
        /// transaction and rethrows, which ends the loop. Caches committed before the failure stay
        /// in the database, and later caches are not processed.
        /// </summary>
        public async Task LoadAllLogBookCacheData()
        {
            try
            {
                //Load configurations and latest entries for all assets
                var digitalTwins = await _rioDatabase.GetDigitalTwinsByUserIdAsync(_essentialService.UserId);
                // Twin reference IDs select which assets' logbook caches the SDK loads in the next
                // call.
                var allTwinReferenceIds = digitalTwins?.Select(x => x.TwinReferenceId).ToList();

                await clarosSDKManager.GetLogbooksCache().LoadAllLogbookCachesAsync(allTwinReferenceIds.ToArray());
                // The caches are read only after the load above completes, so this enumeration
                // reflects the loaded set.
                var logbookCaches = clarosSDKManager.GetLogbooksCache().GetLogbookCaches();

                foreach (var logbookCache in logbookCaches)
                {
                    try
                    {
                        // One transaction per operation, so the delete-then-insert helpers called
                        // below either all take effect for this operation or none of them do.
                        _rioDatabase.BeginTransaction();

                        // The window runs from local midnight 30 days before today to one second
                        // before tomorrow's midnight, that is today at 23:59:59, both converted to
                        // UTC. A false result aborts this operation through the catch below.
                        if (!await clarosSDKManager.GetLogbooksCache().LoadEntriesByOperationAsync(logbookCache.OperationId, DateTimeUtils.GetUTCDateTime(DateTime.Today.AddDays(-30)), DateTimeUtils.GetUTCDateTime(DateTime.Today.AddDays(1).AddSeconds(-1)))) //Fetch all entries for last 30days for offline use
                        {
                            // A bare exception serves only to reach the rollback in the catch
                            // block.
                            throw new Exception();
                        }

                        //Insert or Update latest logbook entry in the database.
                        var latestEntries = logbookCache.GetLatestEntryPerLogbook();
                        // The cache's OperationId is stored as the twin reference ID, which is the
                        // key later read by GetLatestEntriesFromDbAsync and
                        // GetLogBooksDataFromLocalDB.
                        await BulkInsertOrReplaceLatestEntriesAsync(logbookCache.OperationId, latestEntries);

                        var configurations = logbookCache.GetLogbooks();
                        // When the cache has no configurations, the configuration, entry and tag
                        // writes are all skipped. Configuration rows stored for this operation by
                        // an earlier sync are then left as they were.
                        if (configurations != null && configurations.Count > 0)
                        {
                            // Insert or Update logbook configuration in the database.
                            var logBookRecords = new List<LogBookConfigurationRecord>();
                            foreach (var logbookConfiguration in configurations)
                            {
                                // Records are collected here and written in one pass after the
                                // loop, so the configuration delete for the operation runs only
                                // once.
                                var logBookRecord = ConvertLogBookConfigurationToDBRecord(logbookCache.OperationId, logbookConfiguration);
                                logBookRecords.Add(logBookRecord);

                                //Insert or Update logbookConfiguration entries in the database.
                                var logBookEntries = logbookCache.GetEntriesByDate(logbookConfiguration.Id, DateTimeUtils.GetUTCDateTime(DateTime.Today.AddDays(-30)), DateTimeUtils.GetUTCDateTime(DateTime.Today.AddDays(1).AddSeconds(-1)));
                                // A logbook with no entries in the window skips the delete inside
                                // BulkInsertOrReplaceConfigurationNotesAsync, so its previously
                                // stored entries remain.
                                if (logBookEntries != null && logBookEntries.Count > 0)
                                {
                                    var configurationNoteRecords = new List<LogBookConfigurationNoteRecord>();
                                    foreach (var configurationNote in logBookEntries)
                                    {
                                        // The logbook name is passed in because each note carries
                                        // only its configuration ID, and the stored record needs
                                        // the name for offline display.
                                        var configurationNoteRecord = ConvertConfigurationNoteToDBModel(logbookConfiguration.Name, configurationNote);
                                        configurationNoteRecords.Add(configurationNoteRecord);
                                    }
                                    await BulkInsertOrReplaceConfigurationNotesAsync(logbookConfiguration.Id, configurationNoteRecords);
                                }

                                //Insert unique tags
                                var uniqueTags = logbookCache.GetUniqueTags(logbookConfiguration.Id);
                                // Called even when the tag list is empty or null. The old tags are
                                // still deleted, so the logbook ends up with no stored tags.
                                await BulkInsertOrReplaceUniqueTagsAsync(logbookConfiguration.Id, uniqueTags);
                            }
                            // Called only after every configuration's entries and tags have been
                            // written.
                            await BulkInsertOrReplaceLogBookConfigurationAsync(logbookCache.OperationId, logBookRecords);
                        }

                        // Commits only after every write for this operation has succeeded.
                        _rioDatabase.CommitTransaction();
                    }
                    catch (Exception ex)
                    {
                        // The rollback discards this operation's partial deletes and inserts
                        // before the exception propagates to the caller.
                        _rioDatabase.RollbackTransaction();
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces all stored configurations for the user and twin. New records are written only
        /// when the delete reports success. A null list still deletes, leaving the twin with no
        /// configurations.
        /// </summary>
        public async Task BulkInsertOrReplaceLogBookConfigurationAsync(string twinReferenceId, List<LogBookConfigurationRecord> logbookConfigurations)
        {
            var isSuccessful = await _rioDatabase.DeleteAllLogBooksByUserIdAndPlantIdAsync(_essentialService.UserId, twinReferenceId);
            if (isSuccessful && logbookConfigurations != null)
            {
                foreach (var lc in logbookConfigurations)
                {
                    // Records are written one at a time, in list order.
                    await _rioDatabase.UpdateOrCreateLogBookConfigurationAsync(lc).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Replaces the stored tag set for one logbook. The delete always runs. Inserts follow only
        /// if the delete succeeded and at least one tag exists.
        /// </summary>
        public async Task BulkInsertOrReplaceUniqueTagsAsync(string logbookId, List<string> uniqueTags)
        {
            var isSuccessful = await _rioDatabase.DeleteAllTagsByUserIdAndLogBookIdAsync(_essentialService.UserId, logbookId);
            if (isSuccessful && uniqueTags != null && uniqueTags.Count > 0)
            {
                var logBookTags = new List<LogBookConfigurationTagModel>();
                foreach (var tag in uniqueTags)
                {
                    // Each tag row records the user and logbook it belongs to, plus a local-time
                    // stamp in month/day/year 24-hour format, the same format used by the other
                    // stored records.
                    var logBookTag = new LogBookConfigurationTagModel
                    {
                        LogBookId = logbookId,
                        TagName = tag,
                        UserId = _essentialService.UserId,
                        LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                    };
                    logBookTags.Add(logBookTag);
                }

                // All tags for the logbook are inserted in one bulk call rather than row by row.
                await _rioDatabase.BulkInsertUniqueTagsAsync(logBookTags).ConfigureAwait(false);

            }
        }

        /// <summary>
        /// Builds one dashboard model per logbook. Online, configurations come from the SDK, and
        /// latest entries come from the SDK merged with pending local data. Offline, both come from
        /// the database. If either list is null the result is empty, even when the other list has
        /// items.
        /// </summary>
        public async Task<List<LogBookDataModel>> GetLogBooksDataAsync(string twinReferenceId, bool isOnline)
        {
            List<LogBookDataModel> logBookDataModels = new List<LogBookDataModel>();
            try
            {
                // Fetched once and shared by every model built in this call, to resolve modifier
                // names.
                var userRecords = await _authenticationService.GetAllUserRecords();

                if (isOnline)
                {
                    var logbookConfigurations = await GetLogBooksOnline(twinReferenceId);
                    var latestEntries = await GetLatestEntriesFromSDKAsync(twinReferenceId);
                    // Both lists must be present: a configuration without a latest-entry
                    // dictionary has nothing to look up against.
                    if (logbookConfigurations != null && latestEntries != null)
                    {
                        foreach (var logbookConfiguration in logbookConfigurations)
                        {
                            LogBookDataModel logBookDataModel = GetLogBookDataModelFromLogBookConfiguration(logbookConfiguration, latestEntries, userRecords);
                            logBookDataModels.Add(logBookDataModel);
                        }
                    }
                }
                else
                {
                    // Offline data is what the last sync pass stored for this user and twin.
                    var logbookConfigurationRecords = await GetLogBooksDataFromLocalDB(twinReferenceId);
                    var latestEntries = await GetLatestEntriesFromDbAsync(twinReferenceId);
                    if (logbookConfigurationRecords != null && latestEntries != null)
                    {
                        foreach (var logbookConfiguration in logbookConfigurationRecords)
                        {
                            LogBookDataModel logBookDataModel = GetLogBookDataModelFromDBRecord(logbookConfiguration, latestEntries, userRecords);
                            logBookDataModels.Add(logBookDataModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return logBookDataModels;
        }

        /// <summary>
        /// Returns the SDK's latest entry per logbook ID. While local entries are still waiting for
        /// up-sync, it corrects that dictionary with newer local times. For example, if the SDK's
        /// latest note is at 10:00 local and the database holds 10:05 for the same logbook, the
        /// entry is replaced; if the database holds 9:55, the SDK entry is kept. When nothing is
        /// pending, the database is ignored, because other users may have added entries since the
        /// last sync.
        /// </summary>
        public async Task<Dictionary<string, ConfigurationNote>> GetLatestEntriesFromSDKAsync(string twinReferenceId)
        {
            var latestEntries = await clarosSDKManager.GetLogBook.GetLatestEntriesAsync(twinReferenceId);

            // update latest entries from database only when there is any upSync remaining
            // if all entries have been upSynced, the database entries can be outdated by other users
            bool isEntriesPending = await _rioDatabase.IsEntriesPendingForUpSync(_essentialService.UserId);
            if (isEntriesPending)
            {
                var latestEntriesFromDb = await GetLatestEntriesFromDbAsync(twinReferenceId);
                // Each database row is one logbook's latest entry for this user and twin.
                foreach (var latestDbEntry in latestEntriesFromDb)
                {
                    if (latestEntries.ContainsKey(latestDbEntry.LogBookId))
                    {
                        var latestLogbookEntryFromSdk = latestEntries[latestDbEntry.LogBookId];
                        if (latestLogbookEntryFromSdk != null)
                        {
                            // The SDK time is converted to local time because the database stores
                            // NoteTime in local time (see ConvertConfigurationNoteToDBModel), so
                            // the comparison uses the same clock.
                            var dateFromSDK = latestLogbookEntryFromSdk.NoteTime.ToDateTime().ToLocalTime();
                            if (latestDbEntry.NoteTime > dateFromSDK)
                            {
                                // The replacement note carries only its time, logbook ID and audit
                                // info naming the current user as modifier. It has no note ID or
                                // text, so callers can rely only on NoteTime and RecordAuditInfo.
                                latestEntries[latestDbEntry.LogBookId] = new ConfigurationNote
                                {
                                    NoteTime = latestDbEntry.NoteTime.ToUniversalTime().ToJsonTicksDateTime(),
                                    ConfigurationId = latestDbEntry.LogBookId,
                                    RecordAuditInfo = new RecordAuditInfo
                                    {
                                        ModifiedById = _essentialService.UserId,
                                        ModifiedOn = DateTime.Now.ToUniversalTime().ToJsonTicksDateTime()
                                    }
                                };
                            }
                            // Skips the unconditional overwrite below once a non-null SDK entry
                            // was compared, whichever side was newer.
                            continue;
                        }
                    }
                    // This is reached when the cloud has no key for the logbook, or has the key
                    // with a null value. In the second case the existing key is overwritten.
                    latestEntries[latestDbEntry.LogBookId] = new ConfigurationNote
                    {
                        NoteTime = latestDbEntry.NoteTime.ToUniversalTime().ToJsonTicksDateTime(),
                        ConfigurationId = latestDbEntry.LogBookId,
                        RecordAuditInfo = new RecordAuditInfo
                        {
                            ModifiedById = _essentialService.UserId,
                            ModifiedOn = DateTime.Now.ToUniversalTime().ToJsonTicksDateTime()
                        }
                    };
                }
            }
            return latestEntries;
        }

        /// <summary>
        /// Rows are scoped to the current user and twin and hold one latest entry per logbook, as
        /// written during sync or by AddNoteToLogbookAsync.
        /// </summary>
        public async Task<List<LogBookConfigurationLatestNoteRecord>> GetLatestEntriesFromDbAsync(string twinReferenceId)
        {
            return await _rioDatabase.GetLatestEntriesByTwinReferenceIdAsync(_essentialService.UserId, twinReferenceId);
        }

        /// <summary>
        /// Replaces the stored latest entries for the user and twin. Keys whose value is null are
        /// skipped, so those logbooks have no latest-entry row and later show the "no entry" label
        /// offline.
        /// </summary>
        public async Task BulkInsertOrReplaceLatestEntriesAsync(string twinReferenceId, Dictionary<string, ConfigurationNote> latestEntries)
        {
            // When the delete reports failure, nothing is inserted and the existing rows stay.
            var isSuccessful = await _rioDatabase.DeleteAllLatestEntriesByUserIdAndPlantIdAsync(_essentialService.UserId, twinReferenceId);
            if (isSuccessful && latestEntries != null)
            {
                foreach (var latestEntry in latestEntries)
                {
                    if (latestEntry.Value != null)
                    {
                        LogBookConfigurationLatestNoteRecord latestNoteRecord = GetLatestNoteRecordFromSDKConfigurationNote(twinReferenceId, latestEntry);
                        await _rioDatabase.UpdateOrCreateLatestEntriesAsync(latestNoteRecord);
                    }
                }
            }
        }

        /// <summary>
        /// Thin pass-through to the SDK, so online configurations are always fetched live and never
        /// cached here.
        /// </summary>
        private async Task<List<ONE.Models.CSharp.Configuration>> GetLogBooksOnline(string twinReferenceId)
        {
            try
            {
                return await clarosSDKManager.GetLogBook.GetLogbooksAsync(twinReferenceId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Offline source for configurations, filled by
        /// BulkInsertOrReplaceLogBookConfigurationAsync during sync.
        /// </summary>
        private async Task<List<LogBookConfigurationRecord>> GetLogBooksDataFromLocalDB(string twinReferenceId)
        {
            try
            {
                return await _rioDatabase.GetLogBooksByUserIdAndPlantIdAsync(_essentialService.UserId, twinReferenceId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gathers notes for every logbook of a twin by first listing the logbooks, then fetching
        /// each logbook's notes in turn with no tag or text filter. With N logbooks, user records
        /// are fetched N + 1 times: once for the list and once per logbook.
        /// </summary>
        public async Task<List<LogBookNoteModel>> GetAllLogBookNotesAsync(string twinRefId, DateTime startDate, DateTime endDate, bool isOnline)
        {
            List<LogBookNoteModel> allLogBookNotes = new List<LogBookNoteModel>();
            try
            {
                var allLogbooks = await GetLogBooksDataAsync(twinRefId, isOnline);
                if (allLogbooks != null)
                {
                    foreach (var logbook in allLogbooks)
                    {
                        var logBookNotes = await GetLogBookNotesAsync(logbook.LogBookId, logbook.LogBookName, startDate, endDate, isOnline);
                        // Notes are appended logbook by logbook, in the order the logbook list was
                        // returned, without re-sorting.
                        allLogBookNotes.AddRange(logBookNotes);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return allLogBookNotes;
        }

        /// <summary>
        /// Returns notes for one logbook within a date range. Online, it returns the SDK entries
        /// followed by this logbook's local entries still pending up-sync. Offline, it returns only
        /// database entries. The tag and text filters reach only the SDK call and do not affect the
        /// local lists. No sorting or duplicate removal happens here.
        /// </summary>
        public async Task<List<LogBookNoteModel>> GetLogBookNotesAsync(string logbookId, string logBookName, DateTime startDate, DateTime endDate, bool isOnline, string tagString = "", string noteContains = "")
        {
            List<LogBookNoteModel> logBookNoteModels = new List<LogBookNoteModel>();
            try
            {
                var userRecords = await _authenticationService.GetAllUserRecords();
                if (isOnline)
                {
                    // Bounds are converted to UTC for the SDK, while the local filter below
                    // compares them as given against NoteTime values that are stored in local
                    // time.
                    var configurationNotes = await clarosSDKManager.GetLogBook.GetLogbookEntriesAsync(logbookId, startDate.GetUTCDateTime(), endDate.GetUTCDateTime(), tagString, noteContains);
                    // A null SDK result returns at once, so pending local entries are not merged
                    // in this case.
                    if (configurationNotes == null) return logBookNoteModels;
                    foreach (var configurationNote in configurationNotes)
                    {
                        var logBookNote = ConvertConfigurationNoteToLogBookNoteModel(logBookName, configurationNote, userRecords);
                        logBookNoteModels.Add(logBookNote);
                    }

                    //Combine local notes which are not yet synced
                    if (await _rioDatabase.IsEntriesPendingForUpSync(_essentialService.UserId))
                    {
                        // Keeps pending entries for this logbook whose time falls inside the
                        // range, with both ends inclusive.
                        var localLogBookEntries = (await _rioDatabase.GetAllPendingEntriesByUserIdAsync(_essentialService.UserId))?.Where(x => x.LogBookId == logbookId && x.NoteTime >= startDate && x.NoteTime <= endDate).ToList();
                        if (localLogBookEntries != null && localLogBookEntries.Count > 0)
                        {
                            foreach(var localLogBookEntry in localLogBookEntries)
                            {
                                LogBookNoteModel localLogBookNoteModel = ConvertConfigurationNoteDBModelToLogBookNoteModel(localLogBookEntry, userRecords);
                                logBookNoteModels.Add(localLogBookNoteModel);
                            }
                        }
                    }
                }
                else
                {
                    // Offline reads cover only what sync or local note creation stored, so entries
                    // older than the 30-day sync window appear only if they were created locally.
                    var localModels = await _rioDatabase.GetEntriesByLogBookIdAsync(_essentialService.UserId, logbookId, startDate, endDate);
                    if (localModels == null || localModels.Count == 0)
                    {
                        return logBookNoteModels;
                    }
                    foreach (var localModel in localModels)
                    {
                        var logBookNote = ConvertConfigurationNoteDBModelToLogBookNoteModel(localModel, userRecords);
                        logBookNoteModels.Add(logBookNote);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return logBookNoteModels;
        }

        /// <summary>
        /// Maps SDK tags to UI tag models field by field, renaming Tag to TagName. A null input
        /// returns null, not an empty list, and callers pass that result on as is.
        /// </summary>
        private List<NoteTagModel> GetTagsData(List<ONE.Models.CSharp.ConfigurationTag> configurationTags)
        {
            if (configurationTags == null) return null;
            List<NoteTagModel> logBookTagModels = new List<NoteTagModel>();
            foreach (var tag in configurationTags)
            {
                NoteTagModel tagModel = new NoteTagModel
                {
                    Id = tag.Id,
                    NoteId = tag.NoteId,
                    ConfigurationId = tag.ConfigurationId,
                    TagName = tag.Tag
                };
                logBookTagModels.Add(tagModel);
            }
            return logBookTagModels;
        }

        /// <summary>
        /// Replaces all stored entries for the user and logbook. An empty or null list leaves the
        /// logbook with no stored entries once the delete succeeds.
        /// </summary>
        public async Task BulkInsertOrReplaceConfigurationNotesAsync(string logbookId, List<LogBookConfigurationNoteRecord> configurationNoteRecords)
        {
            var isSuccessful = await _rioDatabase.DeleteAllEntriesByUserIdAndLogBookIdAsync(_essentialService.UserId, logbookId);
            if (isSuccessful && configurationNoteRecords != null && configurationNoteRecords.Count > 0)
            {
                await _rioDatabase.BulkInsertEntriesByLogBookIdAsync(configurationNoteRecords).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Lists a logbook's distinct tag names, from the SDK when online or from the tags stored
        /// at sync when offline. Only TagName is set on each model, and a null source yields an
        /// empty list.
        /// </summary>
        public async Task<List<NoteTagModel>> GetLogBookUniqueNoteTagsAsync(string logbookId, bool isOnline)
        {
            List<NoteTagModel> noteTagModels = new List<NoteTagModel>();
            try
            {
                IEnumerable<string> tags = null;
                if (isOnline)
                {
                    tags = await clarosSDKManager.GetLogBook.GetUniqueTagsAsync(logbookId);
                }
                else
                {
                    tags = await _rioDatabase.GetUniqueTagsfromLocalDbAsync(_essentialService.UserId, logbookId);
                }

                if (tags == null) return noteTagModels;
                foreach (var tag in tags)
                {
                    var notetag = new NoteTagModel
                    {
                        TagName = tag
                    };
                    noteTagModels.Add(notetag);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return noteTagModels;
        }

        /// <summary>
        /// Creates a note. When the app is in offline mode or the user is not authenticated, it
        /// skips the SDK call and returns Offline or Unauthenticated; otherwise it reports the
        /// outcome of the SDK call. In every case it then stores the note locally with IsSynced
        /// equal to the upload result, and records it as the logbook's latest entry if it is newer
        /// than the stored one.
        /// </summary>
        public async Task<SaveRowsResponseType> AddNoteToLogbookAsync(bool isOnline, string logbookId, LogBookNoteModel logBookNote)
        {
            try
            {
                bool isSuccess = false;
                SaveRowsResponseType response;
                // Tag names only, as the SDK create call takes plain strings.
                var tags = logBookNote?.Tags?.Select(x => x.TagName).ToArray();

                // create entry either online or in the local DB
                if (_essentialService.IsOfflineMode() || !_authenticationService.IsAuthenticated())
                {
                    // Offline mode is checked first, so an offline, unauthenticated user gets
                    // Offline.
                    response = _essentialService.IsOfflineMode() ? SaveRowsResponseType.Offline : SaveRowsResponseType.Unauthenticated;
                }
                else
                {
                    // The note time is sent in UTC. isSuccess is true only here, when the SDK
                    // accepts the entry.
                    isSuccess = await clarosSDKManager.GetLogBook.CreateLogbookEntryAsync(logbookId, logBookNote.NoteText, logBookNote.NoteTime.GetUTCDateTime(), tags);
                    response = isSuccess ? SaveRowsResponseType.OnlineSuccess : SaveRowsResponseType.OnlineFailure;
                }

                // IsSynced false marks the record as pending up-sync, which makes
                // IsEntriesPendingForUpSync include it. The UI then shows a cloud icon for it
                // through ConvertConfigurationNoteDBModelToLogBookNoteModel.
                var
                newEntry = new LogBookConfigurationNoteRecord
                {
                    UserId = _essentialService.UserId,
                    LogBookId = logbookId,
                    LogBookName = logBookNote.LogBookName,
                    NoteText = logBookNote.NoteText,
                    NoteTime = logBookNote.NoteTime,
                    FormattedNoteTime = logBookNote.FormattedNoteTime,
                    CreatedById = logBookNote.NoteRecordInfo.CreatedById,
                    CreatedOn = logBookNote.NoteRecordInfo.CreatedOn,
                    ModifiedById = logBookNote.NoteRecordInfo.ModifiedById,
                    ModifiedOn = logBookNote.NoteRecordInfo.ModifiedOn,
                    NoteTags = AppUtils.ConvertLogBookNoteTagsToString(logBookNote.Tags),
                    IsSynced = isSuccess,
                    LastCreatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                };

                // always create the new entry in the local DB
                await _rioDatabase.AlwaysCreateEntryInLocalDbAsync(newEntry);

                // update our latest timestamp (if the user changed the date it will be different)
                var latestEntry = await _rioDatabase.GetLatestEntryByLogBookIdAsync(logbookId);
                // The lookup is by logbook ID only. A backdated note does not move the latest
                // entry: for example, with a stored 9:00 and a new note at 8:00, nothing changes
                // here.
                if (latestEntry == null || logBookNote.NoteTime > latestEntry.NoteTime)
                {
                    // The twin reference ID comes from the SDK's current operation rather than
                    // from a parameter, so the row is keyed to whichever operation is current when
                    // the note is added.
                    var
                    latestEntryModel = new LogBookConfigurationLatestNoteRecord
                    {
                        TwinReferenceId = clarosSDKManager.GetCurrentOperation().Id,
                        UserId = _essentialService.UserId,
                        LogBookId = logbookId,
                        NoteId = logBookNote.NoteId,
                        NoteTime = logBookNote.NoteTime,
                        ModifiedById = logBookNote.NoteRecordInfo.ModifiedById,
                        LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                    };

                    // Upserts the single latest-entry row, which GetLatestEntriesFromDbAsync and
                    // the offline dashboard then read.
                    await _rioDatabase.UpdateOrCreateLatestEntriesAsync(latestEntryModel);
                }

                // Reaching this line means the local write succeeded, whatever the online outcome
                // was.
                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion


        #region Conversion methods
        /// <summary>
        /// Builds the stored form of an SDK configuration. The SDK's ConfigurationTypeId is kept as
        /// ConfigurationViewId, and the twin reference ID and current user ID scope the row for
        /// later deletes and reads.
        /// </summary>
        private Database.Models.LogBookConfigurationRecord ConvertLogBookConfigurationToDBRecord(string twinReferenceId, Configuration logbookConfiguration)
        {
            var logBookRecord = new LogBookConfigurationRecord
            {
                TwinReferenceId = twinReferenceId,
                UserId = _essentialService.UserId,
                ConfigurationViewId = logbookConfiguration.ConfigurationTypeId,
                LogBookId = logbookConfiguration.Id,
                LogBookName = logbookConfiguration.Name,
                ModifiedById = logbookConfiguration.ModifiedById,
                LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
            };
            return logBookRecord;
        }

        /// <summary>
        /// Builds the stored form of an SDK note fetched during sync. Times are converted to local
        /// time. Creation and modification times are stored as text formatted with abbreviated
        /// month, day and 12-hour time with AM/PM, so they keep only minute precision. IsSynced is
        /// true because the note already exists in the cloud.
        /// </summary>
        private LogBookConfigurationNoteRecord ConvertConfigurationNoteToDBModel(string logbookName, ConfigurationNote configurationNote)
        {
            var configurationNoteRecord = new LogBookConfigurationNoteRecord
            {
                UserId = _essentialService.UserId,
                LogBookId = configurationNote.ConfigurationId,
                LogBookName = logbookName,
                NoteId = configurationNote.Id,
                NoteText = configurationNote.Note,
                NoteTime = configurationNote.NoteTime.ToDateTime().ToLocalTime(),
                FormattedNoteTime = configurationNote.NoteTime.ToDateTime().ToLocalTime().ToString("MMM dd, h:mm tt"),
                CreatedById = configurationNote?.RecordAuditInfo?.CreatedById,
                CreatedOn = configurationNote?.RecordAuditInfo?.CreatedOn.ToDateTime().ToLocalTime().ToString("MMM dd, h:mm tt"),
                ModifiedById = configurationNote?.RecordAuditInfo?.ModifiedById,
                ModifiedOn = configurationNote?.RecordAuditInfo?.ModifiedOn.ToDateTime().ToLocalTime().ToString("MMM dd, h:mm tt"),
                NoteTags = AppUtils.ConvertLogBookNoteTagsToString(GetTagsData(configurationNote?.Tags?.ToList())),
                IsSynced = true,
                LastCreatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
            };
            return configurationNoteRecord;
        }

        /// <summary>
        /// Builds a dashboard model from an SDK configuration. The user name comes from the
        /// configuration's ModifiedById, not from the latest entry's modifier. With a latest entry,
        /// the label is the localized "last entry {0} by {1}" text filled with the time-since
        /// string and the name. Without one, LastModifiedNoteTime stays DateTime.MinValue and the
        /// label is the localized no-entry text.
        /// </summary>
        private LogBookDataModel GetLogBookDataModelFromLogBookConfiguration(Configuration logbookConfiguration, Dictionary<String, ConfigurationNote> latestEntries, List<UserRecord> userRecords)
        {
            // Takes the first user record with a matching ID. With no match, or no user records at
            // all, the localized unknown-user label is used.
            var userRecord = userRecords?.Where(x => x.ConfigurationUserId == logbookConfiguration.ModifiedById)?.FirstOrDefault();
            var modifiedUserName = userRecord != null ? userRecord.FirstName + " " + userRecord.LastName : _localizationUnknown;

            // A missing key and a null value are handled the same way and both lead to the
            // no-entry label.
            var latestEntry = latestEntries.ContainsKey(logbookConfiguration.Id) ? latestEntries[logbookConfiguration.Id] : null;
            DateTime formattedTime = DateTime.MinValue;
            if (latestEntry != null)
                formattedTime = latestEntry.NoteTime.ToDateTime().ToLocalTime();

            LogBookDataModel logBookDataModel = new LogBookDataModel()
            {
                LogBookId = logbookConfiguration.Id,
                LogBookName = logbookConfiguration.Name,
                ConfigurationViewId = logbookConfiguration.ConfigurationTypeId,
                LastModifiedNoteTime = formattedTime,
                LastModifiedNote = latestEntry != null ? formattedTime.ToTimeSinceString() : string.Empty,
                FormattedLastModifiedLabel = latestEntry != null ? string.Format(_localizationLastEntryModifiedBy, formattedTime.ToTimeSinceString(), modifiedUserName) : _localizationNoEntry,
                ModifiedUserName = modifiedUserName,
                WorksheetType = WorksheetType.WorksheetUnknown
            };
            return logBookDataModel;
        }

        /// <summary>
        /// Offline counterpart of the builder above, working from stored records. The latest entry
        /// is the first stored row for this logbook ID, and NoteTime is already in local time, so
        /// no conversion is needed.
        /// </summary>
        private LogBookDataModel GetLogBookDataModelFromDBRecord(LogBookConfigurationRecord logbookConfiguration, List<LogBookConfigurationLatestNoteRecord> latestEntries, List<UserRecord> userRecords)
        {
            var userRecord = userRecords?.Where(x => x.ConfigurationUserId == logbookConfiguration.ModifiedById)?.FirstOrDefault();
            var modifiedUserName = userRecord != null ? userRecord.FirstName + " " + userRecord.LastName : _localizationUnknown;

            var latestEntry = latestEntries?.Where(x => x.LogBookId == logbookConfiguration.LogBookId)?.FirstOrDefault();

            LogBookDataModel logBookDataModel = new LogBookDataModel()
            {
                LogBookId = logbookConfiguration.LogBookId,
                LogBookName = logbookConfiguration.LogBookName,
                ConfigurationViewId = logbookConfiguration.ConfigurationViewId,
                LastModifiedNoteTime = latestEntry?.NoteTime ?? DateTime.MinValue,
                LastModifiedNote = latestEntry != null ? latestEntry.NoteTime.ToTimeSinceString() : string.Empty,
                FormattedLastModifiedLabel = latestEntry != null ? string.Format(_localizationLastEntryModifiedBy, latestEntry.NoteTime.ToTimeSinceString(), modifiedUserName) : _localizationNoEntry,
                ModifiedUserName = modifiedUserName,
                WorksheetType = WorksheetType.WorksheetUnknown
            };
            return logBookDataModel;
        }

        /// <summary>
        /// Maps one latest-entry dictionary pair to a stored row. The dictionary key becomes the
        /// logbook ID, and the note time is converted to local time to match the other stored
        /// times. The only caller skips pairs with a null value.
        /// </summary>
        private LogBookConfigurationLatestNoteRecord GetLatestNoteRecordFromSDKConfigurationNote(string twinReferenceId, KeyValuePair<string, ConfigurationNote> latestEntry)
        {
            var latestNoteRecord = new LogBookConfigurationLatestNoteRecord
            {
                TwinReferenceId = twinReferenceId,
                UserId = _essentialService.UserId,
                LogBookId = latestEntry.Key,
                NoteId = latestEntry.Value?.Id,
                NoteTime = (latestEntry.Value?.NoteTime).ToDateTime().ToLocalTime(),
                ModifiedById = latestEntry.Value?.RecordAuditInfo?.ModifiedById,
                LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
            };
            return latestNoteRecord;
        }

        /// <summary>
        /// Convert configuration note retrieved on logbook GetLogbookEntriesAsync API to LogBookNote model
        /// </summary>
        private LogBookNoteModel ConvertConfigurationNoteToLogBookNoteModel(string logBookName, ConfigurationNote configurationNote, List<UserRecord> userRecords)
        {
            // Creator and modifier names are resolved separately, so a note edited by someone else
            // shows both people.
            var createdUserRecord = userRecords?.Where(x => x.ConfigurationUserId == configurationNote.RecordAuditInfo?.CreatedById)?.FirstOrDefault();
            var modifiedUserRecord = userRecords?.Where(x => x.ConfigurationUserId == configurationNote.RecordAuditInfo?.ModifiedById)?.FirstOrDefault();

            // ShowCloudIcon is false because these notes come straight from the cloud.
            var logBookNote = new LogBookNoteModel
            {
                NoteId = configurationNote.Id,
                NoteText = configurationNote.Note,
                NoteTime = configurationNote.NoteTime.ToDateTime().ToLocalTime(),
                FormattedNoteTime = configurationNote.NoteTime.ToDateTime().ToLocalTime().ToString("MMM dd, h:mm tt"),
                ShowCloudIcon = false,
                LogBookName = logBookName,
                ConfigurationId = configurationNote.ConfigurationId,
                NoteRecordInfo = new NoteRecordInfo
                {
                    CreatedById = configurationNote?.RecordAuditInfo?.CreatedById,
                    CreatedUserName = createdUserRecord != null ? createdUserRecord.FirstName + " " + createdUserRecord.LastName : _localizationUnknown,
                    CreatedOn = configurationNote?.RecordAuditInfo?.CreatedOn.ToDateTime().ToLocalTime().ToString("MMM dd, h:mm tt"),
                    IsEditedByLabelVisible = configurationNote?.RecordAuditInfo?.CreatedOn?.ToString() != configurationNote?.RecordAuditInfo?.ModifiedOn?.ToString(),
                    ModifiedById = configurationNote?.RecordAuditInfo?.ModifiedById,
                    ModifiedUserName = modifiedUserRecord != null ? modifiedUserRecord.FirstName + " " + modifiedUserRecord.LastName : _localizationUnknown,
                    ModifiedOn = configurationNote.RecordAuditInfo?.ModifiedOn?.ToDateTime().ToLocalTime().ToString("MMM dd, h:mm tt"),
                },
                Tags = GetTagsData(configurationNote?.Tags?.ToList())
            };
            return logBookNote;
        }

        /// <summary>
        /// Convert configuration note retrieved from database to LogBookNote model
        /// </summary>
        private LogBookNoteModel ConvertConfigurationNoteDBModelToLogBookNoteModel(LogBookConfigurationNoteRecord configurationNoteRecord, List<UserRecord> userRecords)
        {
            var createdUserRecord = userRecords?.Where(x => x.ConfigurationUserId == configurationNoteRecord?.CreatedById)?.FirstOrDefault();
            var modifiedUserRecord = userRecords?.Where(x => x.ConfigurationUserId == configurationNoteRecord?.ModifiedById)?.FirstOrDefault();
            var logBookNote = new LogBookNoteModel
            {
                NoteId = configurationNoteRecord.NoteId,
                NoteText = configurationNoteRecord.NoteText,
                NoteTime = configurationNoteRecord.NoteTime,
                FormattedNoteTime = configurationNoteRecord.NoteTime.ToString("MMM dd, h:mm tt"),
                ShowCloudIcon = !configurationNoteRecord.IsSynced,
                LogBookName = configurationNoteRecord.LogBookName,
                ConfigurationId = configurationNoteRecord.LogBookId,
                NoteRecordInfo = new NoteRecordInfo
                {
                    CreatedById = configurationNoteRecord?.CreatedById,
                    CreatedUserName = createdUserRecord != null ? createdUserRecord.FirstName + " " + createdUserRecord.LastName : _localizationUnknown,
                    CreatedOn = configurationNoteRecord.CreatedOn,
                    IsEditedByLabelVisible = configurationNoteRecord.CreatedOn != configurationNoteRecord.ModifiedOn,
                    ModifiedById = configurationNoteRecord?.ModifiedById,
                    ModifiedUserName = modifiedUserRecord != null ? modifiedUserRecord.FirstName + " " + modifiedUserRecord.LastName : _localizationUnknown,
                    ModifiedOn = configurationNoteRecord.ModifiedOn,
                },
                Tags = AppUtils.ConvertStringToLogBookNoteTags(configurationNoteRecord?.NoteTags),
            };
            return logBookNote;
        }

        #endregion


    }
}
