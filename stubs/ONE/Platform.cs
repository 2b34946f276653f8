// Stand-in for the cloud platform's client SDK and the platform behind it, in process: the client
// root, the SDK's event logger, and the platform's data kept in memory, seeded at load from the
// embedded seed.json with its "@-2d08:30"-style times taken relative to the load time. Rows saved
// and entries created are also written to a journal under LocalApplicationData and read again at
// load, so the platform keeps them when the phone's app restarts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Google.Protobuf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ONE.Common.Configuration;
using ONE.Common.Configuration.Constants;
using ONE.Common.Library;
using ONE.Common.Logbook;
using ONE.Enterprise.Authentication;
using ONE.Enterprise.Core.CoreApi;
using ONE.Enterprise.Twin;
using ONE.Models.CSharp;
using ONE.Operations;
using ONE.Operations.Spreadsheet;
using ONE.Utilities;

namespace ONE
{
    /// <summary>One client of the platform for one environment; every API shares its sign-in.</summary>
    public class ClientSdk
    {
        public ClientSdk(EnumPlatformEnvironment environment)
        {
            Environment = PlatformEnvironmentHelper.GetPlatformEnvironment(environment);
            Authentication = new AuthenticationApi();
            Core = new CoreApi(Authentication);
            UserHelper = new UserHelper();
            Library = new LibraryApi();
            LibraryCache = new Cache();
            OperationsCache = new OperationsCache(Authentication);
            Spreadsheet = new SpreadsheetApi(Authentication);
            Configuration = new ConfigurationApi(Authentication);
            DigitalTwin = new DigitalTwinApi(Authentication);
            Logbook = new LogbookApi(Authentication);
            LogbooksCache = new LogbooksCache(Logbook);
        }

        public PlatformEnvironment Environment { get; }
        public AuthenticationApi Authentication { get; }
        public CoreApi Core { get; }
        public UserHelper UserHelper { get; }
        public LibraryApi Library { get; }
        public Cache LibraryCache { get; }
        public OperationsCache OperationsCache { get; }
        public SpreadsheetApi Spreadsheet { get; }
        public ConfigurationApi Configuration { get; }
        public DigitalTwinApi DigitalTwin { get; }
        public LogbookApi Logbook { get; }
        public LogbooksCache LogbooksCache { get; }
    }

    public class ClientApiLoggerEventArgs : EventArgs
    {
        public int HttpStatusCode { get; set; }
        public long ElapsedMs { get; set; }
        public string Module { get; set; }
        public string Message { get; set; } = string.Empty;
    }

    /// <summary>Every logger instance hears every call the SDK reports.</summary>
    public class EventLogger
    {
        private static event EventHandler<ClientApiLoggerEventArgs> Raised;

        public event EventHandler<ClientApiLoggerEventArgs> Event
        {
            add { Raised += value; }
            remove { Raised -= value; }
        }

        internal static void Log(string module, int httpStatusCode, string message)
        {
            Raised?.Invoke(null, new ClientApiLoggerEventArgs { Module = module, HttpStatusCode = httpStatusCode, Message = message ?? string.Empty });
        }
    }

    internal sealed class SeedUser
    {
        public User User;
        public string Password;
        public List<string> Plants;
    }

    /// <summary>The platform: one tenant's users, plants, worksheets, rows, logbooks and library.</summary>
    internal sealed class Platform
    {
        internal const string LogbookType = "Logbook";
        /// <summary>
        /// One platform is built per process on first use, so every ClientSdk sees the same tenant.
        /// The environment passed to ClientSdk selects no separate data here.
        /// </summary>
        private static readonly Lazy<Platform> current = new Lazy<Platform>(() => new Platform(ReadSeed(), DateTime.Now));
        internal static Platform Current => current.Value;

        internal readonly object Gate = new object();
        internal readonly string TenantId;
        internal readonly string TenantName;
        internal readonly List<SeedUser> Users = new List<SeedUser>();
        internal readonly List<DigitalTwin> Plants = new List<DigitalTwin>();
        internal readonly Dictionary<string, Dictionary<string, string>> TelemetryPaths = new Dictionary<string, Dictionary<string, string>>();
        internal readonly List<WorksheetDefinition> Definitions = new List<WorksheetDefinition>();
        internal readonly List<KeyValuePair<string, Models.CSharp.Configuration>> Configurations = new List<KeyValuePair<string, Models.CSharp.Configuration>>();
        internal readonly List<ConfigurationNote> Entries = new List<ConfigurationNote>();
        internal readonly Dictionary<string, SortedDictionary<uint, Row>> Sheets = new Dictionary<string, SortedDictionary<uint, Row>>();
        internal readonly List<Unit> Units = new List<Unit>();
        internal readonly Dictionary<uint, string> UnitKeys = new Dictionary<uint, string>();
        internal readonly List<Parameter> Parameters = new List<Parameter>();
        internal readonly List<string> QuantityTypes;
        internal readonly Dictionary<string, List<I18NKey>> I18n = new Dictionary<string, List<I18NKey>>();

        internal Platform(JObject seed, DateTime loadTime)
        {
            ResolveTimes(seed, loadTime);
            TenantId = (string)seed["tenant"]["id"];
            TenantName = (string)seed["tenant"]["name"];
            foreach (var u in seed["users"])
            {
                Users.Add(new SeedUser { User = Json.From<User>(u, "password", "plants"), Password = (string)u["password"], Plants = u["plants"].ToObject<List<string>>() });
            }
            foreach (var p in seed["plants"])
            {
                var twin = Json.From<DigitalTwin>(p, "telemetryPaths");
                Plants.Add(twin);
                TelemetryPaths[twin.TwinReferenceId] = p["telemetryPaths"]?.ToObject<Dictionary<string, string>>() ?? new Dictionary<string, string>();
            }
            Definitions.AddRange(seed["worksheetDefinitions"].Select(d => Json.From<WorksheetDefinition>(d)));
            foreach (var v in seed["worksheetViews"])
            {
                var data = new JObject { ["name"] = v["name"], ["columnNumbers"] = v["columnNumbers"], ["worksheetType"] = v["worksheetType"] };
                var view = new Models.CSharp.Configuration
                {
                    Id = (string)v["id"], Name = (string)v["name"], ConfigurationTypeId = ConfigurationTypes.Worksheets,
                    ConfigurationData = data.ToString(Formatting.None), ModifiedById = (string)v["modifiedById"],
                    ModifiedOn = new JsonTicksDateTime { JsonDateTime = (string)v["modifiedOn"] }
                };
                Configurations.Add(new KeyValuePair<string, Models.CSharp.Configuration>((string)v["twin"], view));
            }
            foreach (var l in seed["logbooks"])
            {
                Configurations.Add(new KeyValuePair<string, Models.CSharp.Configuration>((string)l["twin"], Json.From<Models.CSharp.Configuration>(l, "twin")));
            }
            foreach (var e in seed["logbookEntries"])
            {
                var at = ParseUtc((string)e["at"]);
                var note = AddEntry((string)e["logbook"], (string)e["note"], at, e["tags"].ToObject<string[]>(), (string)e["by"], at);
                if (e["editedBy"] != null)
                {
                    note.RecordAuditInfo.ModifiedById = (string)e["editedBy"];
                    note.RecordAuditInfo.ModifiedOn = ParseUtc((string)e["editedAt"]).ToJsonTicksDateTime();
                }
            }
            foreach (var r in seed["rows"])
            {
                var type = (EnumWorksheet)Enum.Parse(typeof(EnumWorksheet), (string)r["type"]);
                var at = ParseUtc((string)r["at"]);
                var by = (string)r["by"];
                var row = new Row { RowNumber = DateTimeHelper.GetRowNumber(at.ToLocalTime(), type) };
                foreach (var c in r["cells"])
                {
                    var cell = new Cell { ColumnNumber = (uint)c["col"] };
                    cell.CellDatas.Add(NewCellData((string)c["value"], (uint?)c["unit"] ?? 0, by, at));
                    if (c["note"] != null)
                    {
                        cell.Notes.Add(new Note { Id = Guid.NewGuid().ToString(), Text = (string)c["note"], TimeStamp = at.ToJsonTicksDateTime(), UserId = by });
                    }
                    row.Cells.Add(cell);
                }
                MergeRows((string)r["twin"], type, new[] { row });
            }
            foreach (var u in seed["units"])
            {
                var unit = Json.From<Unit>(u, "intId");
                Units.Add(unit);
                UnitKeys[(uint)u["intId"]] = unit.I18NKey;
            }
            Parameters.AddRange(seed["parameters"].Select(p => Json.From<Parameter>(p)));
            QuantityTypes = seed["quantityTypes"].ToObject<List<string>>();
            foreach (var language in (JObject)seed["i18n"])
            {
                I18n[language.Key] = ((JObject)language.Value).Properties()
                    .SelectMany(module => ((JObject)module.Value).Properties().Select(key => new I18NKey { Module = module.Name, Key = key.Name, Value = (string)key.Value }))
                    .ToList();
            }
            if (File.Exists(JournalPath))
            {
                foreach (var change in File.ReadAllLines(JournalPath).Select(JObject.Parse))
                {
                    if (change["rows"] != null)
                        MergeRows((string)change["twin"], (EnumWorksheet)(int)change["type"], Json.From<Rows>(change["rows"]).Items.Values);
                    else
                        AddEntry(Json.From<ConfigurationNote>(change["entry"]));
                }
            }
        }

        private static string JournalPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LorlaNor.Platform", "journal.jsonl");

        /// <summary>Adds a change (rows saved, an entry created) to the journal read at load.</summary>
        internal static void Journal(JObject change)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(JournalPath));
            File.AppendAllText(JournalPath, change.ToString(Formatting.None) + "\n");
        }

        private static JObject ReadSeed()
        {
            using (var stream = typeof(Platform).Assembly.GetManifestResourceStream("ONE.seed.json"))
            using (var reader = new StreamReader(stream))
            {
                return JObject.Parse(reader.ReadToEnd());
            }
        }

        /// <summary>"@-Nd" is N days before the load time, "@-NdHH:mm" that local time of the day N days back, "@-Nh" N hours back.</summary>
        private static void ResolveTimes(JContainer token, DateTime loadTime)
        {
            foreach (var value in token.Descendants().OfType<JValue>().Where(v => v.Type == JTokenType.String).ToList())
            {
                var match = Regex.Match((string)value.Value, @"^@-(\d+)([dh])(\d\d:\d\d)?$");
                if (!match.Success)
                {
                    continue;
                }
                var n = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
                var time = match.Groups[2].Value == "h" ? loadTime.AddHours(-n)
                    : match.Groups[3].Success ? loadTime.Date.AddDays(-n) + TimeSpan.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture)
                    : loadTime.AddDays(-n);
                value.Value = DateTime.SpecifyKind(time, DateTimeKind.Local).ToJsonTicksDateTime().JsonDateTime;
            }
        }

        private static DateTime ParseUtc(string text) => new JsonTicksDateTime { JsonDateTime = text }.ToDateTime();

        private static CellData NewCellData(string value, uint unitId, string userId, DateTime utc)
        {
            var cellData = new CellData { StringValue = value, UnitId = unitId };
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            {
                cellData.Value = number;
            }
            cellData.AuditEvents.Add(new AuditEvent
            {
                Id = Guid.NewGuid().ToString(), UserId = userId, TimeStamp = utc.ToJsonTicksDateTime(),
                EnumAuditEvent = EnumAuditEvent.AuditEventCreate, EnumDataSource = EnumDataSource.DatasourceForm
            });
            return cellData;
        }

        internal SeedUser UserById(string id) => Users.FirstOrDefault(u => u.User.Id == id);

        internal bool CanSee(string userId, string twinReferenceId) => UserById(userId)?.Plants.Contains(twinReferenceId) == true;

        internal IEnumerable<Models.CSharp.Configuration> ConfigurationsOf(string twinReferenceId, string configurationTypeId) =>
            Configurations.Where(c => c.Key == twinReferenceId && c.Value.ConfigurationTypeId == configurationTypeId).Select(c => c.Value);

        internal string TwinOfLogbook(string logbookId) =>
            Configurations.FirstOrDefault(c => c.Value.Id == logbookId && c.Value.ConfigurationTypeId == LogbookType).Key;

        internal ConfigurationNote AddEntry(string logbookId, string text, DateTime noteTimeUtc, IEnumerable<string> tags, string authorId, DateTime createdUtc)
        {
            var createdOn = createdUtc.ToJsonTicksDateTime();
            var note = new ConfigurationNote
            {
                Id = Guid.NewGuid().ToString(), ConfigurationId = logbookId, Note = text ?? string.Empty, NoteTime = noteTimeUtc.ToJsonTicksDateTime(),
                RecordAuditInfo = new RecordAuditInfo { CreatedById = authorId, CreatedOn = createdOn, ModifiedById = authorId, ModifiedOn = createdOn.Clone() }
            };
            foreach (var tag in (tags ?? new string[0]).Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Trim()).Distinct())
            {
                note.Tags.Add(new ConfigurationTag { Id = Guid.NewGuid().ToString(), NoteId = note.Id, ConfigurationId = logbookId, Tag = tag });
            }
            return AddEntry(note);
        }

        private ConfigurationNote AddEntry(ConfigurationNote note)
        {
            Entries.Add(note);
            var logbook = Configurations.First(c => c.Value.Id == note.ConfigurationId).Value;
            logbook.ModifiedById = note.RecordAuditInfo.CreatedById;
            logbook.ModifiedOn = note.RecordAuditInfo.CreatedOn.Clone();
            return note;
        }

        /// <summary>Entries of a logbook with NoteTime in [start, end], carrying every comma-separated tag and the text, newest first.</summary>
        internal static List<ConfigurationNote> Filter(IEnumerable<ConfigurationNote> entries, string logbookId, DateTime startUtc, DateTime endUtc, string tagString, string noteContains)
        {
            var tags = (tagString ?? string.Empty).Split(',').Select(t => t.Trim()).Where(t => t.Length > 0).ToList();
            return entries
                .Where(e => e.ConfigurationId == logbookId)
                .Where(e => e.NoteTime.ToDateTime() >= AsUtc(startUtc) && e.NoteTime.ToDateTime() <= AsUtc(endUtc))
                .Where(e => tags.All(t => e.Tags.Any(x => string.Equals(x.Tag, t, StringComparison.OrdinalIgnoreCase))))
                .Where(e => string.IsNullOrEmpty(noteContains) || e.Note.IndexOf(noteContains, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderByDescending(e => e.NoteTime.ToDateTime())
                .Select(e => e.Clone())
                .ToList();
        }

        /// <summary>A local time converted; an unspecified one taken as UTC.</summary>
        internal static DateTime AsUtc(DateTime time) => time.Kind == DateTimeKind.Local ? time.ToUniversalTime() : DateTime.SpecifyKind(time, DateTimeKind.Utc);

        internal static Dictionary<string, ConfigurationNote> Latest(IEnumerable<ConfigurationNote> entries, IEnumerable<string> logbookIds)
        {
            var latest = new Dictionary<string, ConfigurationNote>();
            foreach (var id in logbookIds)
            {
                var entry = entries.Where(e => e.ConfigurationId == id).OrderByDescending(e => e.NoteTime.ToDateTime()).FirstOrDefault();
                if (entry != null)
                {
                    latest[id] = entry.Clone();
                }
            }
            return latest;
        }

        internal static List<string> UniqueTags(IEnumerable<ConfigurationNote> entries, string logbookId) =>
            entries.Where(e => e.ConfigurationId == logbookId).SelectMany(e => e.Tags).Select(t => t.Tag).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(t => t).ToList();

        private SortedDictionary<uint, Row> Sheet(string twinReferenceId, EnumWorksheet type)
        {
            var key = twinReferenceId + "|" + type;
            if (!Sheets.TryGetValue(key, out var sheet))
            {
                Sheets[key] = sheet = new SortedDictionary<uint, Row>();
            }
            return sheet;
        }

        /// <summary>Rows in [startRow, endRow] holding data, with only the given columns when there are any.</summary>
        internal Rows GetRows(string twinReferenceId, EnumWorksheet type, uint startRow, uint endRow, ICollection<uint> columns)
        {
            var rows = new Rows();
            foreach (var stored in Sheet(twinReferenceId, type).Where(r => r.Key >= startRow && r.Key <= endRow).Select(r => r.Value))
            {
                var row = new Row { RowNumber = stored.RowNumber };
                row.Cells.Add(stored.Cells.Where(c => columns == null || columns.Count == 0 || columns.Contains(c.ColumnNumber)).Select(c => c.Clone()));
                if (row.Cells.Count > 0)
                {
                    rows.Items.Add(row.RowNumber, row);
                }
            }
            return rows;
        }

        /// <summary>Merges cell by cell: new cell data and notes join the stored ones, kept newest first; other cells stay.
        /// Data or notes sent without a time get the time they arrive.</summary>
        internal void MergeRows(string twinReferenceId, EnumWorksheet type, IEnumerable<Row> rows)
        {
            var received = DateTime.UtcNow.ToJsonTicksDateTime();
            var sheet = Sheet(twinReferenceId, type);
            foreach (var incoming in rows)
            {
                if (!sheet.TryGetValue(incoming.RowNumber, out var stored))
                {
                    sheet[incoming.RowNumber] = stored = new Row { RowNumber = incoming.RowNumber };
                }
                foreach (var cell in incoming.Cells)
                {
                    var target = stored.Cells.FirstOrDefault(c => c.ColumnNumber == cell.ColumnNumber);
                    if (target == null)
                    {
                        stored.Cells.Add(target = new Cell { ColumnNumber = cell.ColumnNumber });
                    }
                    var incomingData = cell.CellDatas.Select(d => d.Clone()).ToList();
                    foreach (var cellData in incomingData.Where(d => d.AuditEvents.Count == 0))
                    {
                        cellData.AuditEvents.Add(new AuditEvent { Id = Guid.NewGuid().ToString(), TimeStamp = received.Clone(), EnumAuditEvent = EnumAuditEvent.AuditEventCreate });
                    }
                    var cellDatas = incomingData.Concat(target.CellDatas).OrderByDescending(Time).ToList();
                    target.CellDatas.Clear();
                    target.CellDatas.Add(cellDatas);
                    var notes = cell.Notes.Select(n => { var note = n.Clone(); note.TimeStamp = note.TimeStamp ?? received.Clone(); return note; }).Concat(target.Notes).OrderByDescending(n => n.TimeStamp.ToDateTime()).ToList();
                    target.Notes.Clear();
                    target.Notes.Add(notes);
                    if (cell.DataSourceBinding != null)
                    {
                        target.DataSourceBinding = cell.DataSourceBinding.Clone();
                    }
                }
            }
        }

        /// <summary>When cell data was last written: its latest audit time.</summary>
        internal static DateTime Time(CellData cellData) =>
            cellData.AuditEvents.Select(a => a.TimeStamp.ToDateTime()).DefaultIfEmpty(DateTime.MinValue).Max();
    }

    /// <summary>Model messages to and from JSON text in the platform's wire form.</summary>
    internal static class Json
    {
        internal static JToken To(IMessage message) => message == null ? null : JToken.Parse(JsonFormatter.Default.Format(message));

        internal static T From<T>(JToken token, params string[] without) where T : IMessage, new()
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return default(T);
            }
            var copy = token.DeepClone();
            foreach (var name in without)
            {
                ((JObject)copy).Remove(name);
            }
            return JsonParser.Default.Parse<T>(copy.ToString(Formatting.None));
        }
    }
}
