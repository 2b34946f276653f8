// Stand-in for the cloud platform's client SDK and the platform behind it, in process: plant
// logbooks and their entries, and the client's per-plant logbook caches.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ONE.Enterprise.Authentication;
using ONE.Models.CSharp;
using LogbookConfiguration = ONE.Models.CSharp.Configuration;

namespace ONE.Common.Logbook
{
    public class LogbookApi
    {
        internal LogbookApi(AuthenticationApi authentication)
        {
            Authentication = authentication;
        }

        internal AuthenticationApi Authentication { get; }

        public Task<List<LogbookConfiguration>> GetLogbooksAsync(string twinReferenceId)
        {
            var userId = Authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.CanSee(userId, twinReferenceId)
                    ? platform.ConfigurationsOf(twinReferenceId, Platform.LogbookType).Select(c => c.Clone()).ToList()
                    : new List<LogbookConfiguration>());
            }
        }

        /// <summary>Logbook id to its entry with the latest note time; logbooks without entries are left out.</summary>
        public async Task<Dictionary<string, ConfigurationNote>> GetLatestEntriesAsync(string twinReferenceId)
        {
            var ids = (await GetLogbooksAsync(twinReferenceId)).Select(l => l.Id).ToList();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Platform.Latest(platform.Entries, ids);
            }
        }

        /// <summary>Entries with note time in [start, end]; tagString is comma-separated tags that must all be present, noteContains a case-blind part of the text.</summary>
        public Task<List<ConfigurationNote>> GetLogbookEntriesAsync(string logbookId, DateTime startUtc, DateTime endUtc, string tagString, string noteContains)
        {
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                Require(platform, logbookId);
                return Task.FromResult(Platform.Filter(platform.Entries, logbookId, startUtc, endUtc, tagString, noteContains));
            }
        }

        public Task<List<string>> GetUniqueTagsAsync(string logbookId)
        {
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                Require(platform, logbookId);
                return Task.FromResult(Platform.UniqueTags(platform.Entries, logbookId));
            }
        }

        /// <summary>Adds an entry by the signed-in user; false without a live session or access to the logbook.</summary>
        public Task<bool> CreateLogbookEntryAsync(string logbookId, string text, DateTime noteTimeUtc, string[] tags)
        {
            if (!Authentication.IsAuthenticated)
            {
                return Task.FromResult(false);
            }
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                var twin = platform.TwinOfLogbook(logbookId);
                var userId = Authentication.RequireUserId();
                if (twin == null || !platform.CanSee(userId, twin))
                {
                    return Task.FromResult(false);
                }
                // The entry is stored in the in-memory platform and appended to its journal, not
                // posted to a service; its creation time is this machine's UtcNow.
                Platform.Journal(new JObject { ["entry"] = Json.To(platform.AddEntry(logbookId, text, Platform.AsUtc(noteTimeUtc), tags, userId, DateTime.UtcNow)) });
            }
            return Task.FromResult(true);
        }

        private string Require(Platform platform, string logbookId)
        {
            var userId = Authentication.RequireUserId();
            var twin = platform.TwinOfLogbook(logbookId);
            if (twin == null || !platform.CanSee(userId, twin))
            {
                throw new UnauthorizedAccessException("No such logbook for this user: " + logbookId);
            }
            return twin;
        }
    }

    public class LogbooksCache
    {
        private readonly LogbookApi logbookApi;
        private List<LogbookCache> caches = new List<LogbookCache>();

        internal LogbooksCache(LogbookApi logbookApi)
        {
            this.logbookApi = logbookApi;
        }

        /// <summary>One cache per plant, holding its logbooks; entries come with LoadEntriesByOperationAsync.</summary>
        public async Task LoadAllLogbookCachesAsync(string[] twinReferenceIds)
        {
            var loaded = new List<LogbookCache>();
            foreach (var id in twinReferenceIds ?? new string[0])
            {
                loaded.Add(new LogbookCache(id, await logbookApi.GetLogbooksAsync(id)));
            }
            caches = loaded;
        }

        public List<LogbookCache> GetLogbookCaches() => caches;

        /// <summary>Loads the plant's entries with note time in [start, end]; false for a plant not cached or without a live session.</summary>
        public async Task<bool> LoadEntriesByOperationAsync(string operationId, DateTime startUtc, DateTime endUtc)
        {
            var cache = caches.FirstOrDefault(c => c.OperationId == operationId);
            if (cache == null || !logbookApi.Authentication.IsAuthenticated)
            {
                return false;
            }
            var entries = new List<ConfigurationNote>();
            foreach (var logbook in cache.GetLogbooks())
            {
                entries.AddRange(await logbookApi.GetLogbookEntriesAsync(logbook.Id, startUtc, endUtc, string.Empty, string.Empty));
            }
            cache.Entries = entries;
            return true;
        }
    }

    public class LogbookCache
    {
        private readonly List<LogbookConfiguration> logbooks;

        internal LogbookCache(string operationId, List<LogbookConfiguration> logbooks)
        {
            OperationId = operationId;
            this.logbooks = logbooks;
        }

        internal List<ConfigurationNote> Entries { get; set; } = new List<ConfigurationNote>();

        public string OperationId { get; }

        public List<LogbookConfiguration> GetLogbooks() => logbooks;

        public Dictionary<string, ConfigurationNote> GetLatestEntryPerLogbook() => Platform.Latest(Entries, logbooks.Select(l => l.Id));

        public List<ConfigurationNote> GetEntriesByDate(string logbookId, DateTime startUtc, DateTime endUtc) =>
            Platform.Filter(Entries, logbookId, startUtc, endUtc, string.Empty, string.Empty);

        public List<string> GetUniqueTags(string logbookId) => Platform.UniqueTags(Entries, logbookId);
    }
}
