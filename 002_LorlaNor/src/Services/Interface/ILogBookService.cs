/*
 * Declares logbook operations that move configurations, latest entries, notes and tags between the
 * SDK and local storage. Several reads take an isOnline flag that selects the source. Latest
 * entries come from the SDK as a dictionary keyed by string and from the database as a list of
 * records. Adding a note reports a SaveRowsResponseType, not a bool.
 */
using ONE.Models.CSharp;

using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.UIModels.Dashboard;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface ILogBookService
    {
        Task LoadAllLogBookCacheData();
        /// <summary>
        /// The bulk writes scope their lists by twin reference id or logbook id.
        /// </summary>
        Task BulkInsertOrReplaceLogBookConfigurationAsync(string twinReferenceId, List<LogBookConfigurationRecord> logbookConfigurations);
        Task BulkInsertOrReplaceLatestEntriesAsync(string twinReferenceId, Dictionary<string, ConfigurationNote> latestEntries);
        Task BulkInsertOrReplaceConfigurationNotesAsync(string logbookId, List<LogBookConfigurationNoteRecord> configurationNoteRecords);
        Task BulkInsertOrReplaceUniqueTagsAsync(string logbookId, List<string> uniqueTags);
        Task<List<LogBookDataModel>> GetLogBooksDataAsync(string twinReferenceId, bool isOnline);
        Task<Dictionary<string, ConfigurationNote>> GetLatestEntriesFromSDKAsync(string twinReferenceId);
        Task<List<LogBookConfigurationLatestNoteRecord>> GetLatestEntriesFromDbAsync(string twinReferenceId);
        Task<List<LogBookNoteModel>> GetAllLogBookNotesAsync(string twinReferenceId, System.DateTime startDate, System.DateTime endDate, bool isOnline);
        /// <summary>
        /// tagString and noteContains default to empty strings when not supplied.
        /// </summary>
        Task<List<LogBookNoteModel>> GetLogBookNotesAsync(string logbookId, string logBookName, System.DateTime startDate, System.DateTime endDate, bool isOnline, string tagString = "", string noteContains = "");
        Task<List<NoteTagModel>> GetLogBookUniqueNoteTagsAsync(string logbookId, bool isOnline);
        /// <summary>
        /// Returns a SaveRowsResponseType outcome, Offline through Error, rather than a bool.
        /// </summary>
        Task<SaveRowsResponseType> AddNoteToLogbookAsync(bool isOnline, string logbookId, LogBookNoteModel logBookNote);
    }
}
