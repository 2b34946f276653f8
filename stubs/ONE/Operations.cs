// Stand-in for the cloud platform's client SDK and the platform behind it, in process: plants
// (operations) with their worksheet views and definitions, spreadsheet rows, configurations.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ONE.Common.Configuration.Constants;
using ONE.Enterprise.Authentication;
using ONE.Models.CSharp;
using ONE.Utilities;

namespace ONE.Operations
{
    public class OperationsCache
    {
        private readonly AuthenticationApi authentication;

        internal OperationsCache(AuthenticationApi authentication)
        {
            this.authentication = authentication;
        }

        public OperationCache CurrentOperation { get; set; }
        public List<OperationCache> Operations { get; } = new List<OperationCache>();

        /// <summary>Lists the plants the signed-in user may see; with loadOperations each is loaded too.</summary>
        public async Task LoadOperationsAsync(bool loadOperations)
        {
            var userId = authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                Operations.Clear();
                Operations.AddRange(platform.Plants.Where(p => platform.CanSee(userId, p.TwinReferenceId)).OrderBy(p => p.SortOrder)
                    .Select(p => new OperationCache(authentication, p.Clone())));
            }
            foreach (var operation in loadOperations ? Operations : new List<OperationCache>())
            {
                await operation.LoadAsync(false);
            }
        }
    }

    /// <summary>One plant: its twin, worksheet views, the four worksheet definitions and column telemetry paths.</summary>
    public class OperationCache
    {
        private readonly AuthenticationApi authentication;
        private Dictionary<string, string> telemetryPaths = new Dictionary<string, string>();

        internal OperationCache(AuthenticationApi authentication, DigitalTwin twin)
        {
            this.authentication = authentication;
            DigitalTwin = twin;
            Id = twin.TwinReferenceId;
            Name = twin.Name;
        }

        /// <summary>Reads the text ToString wrote; empty text gives an empty cache.</summary>
        public OperationCache(string serialized)
        {
            DigitalTwin = new DigitalTwin();
            if (string.IsNullOrWhiteSpace(serialized))
            {
                return;
            }
            var o = JObject.Parse(serialized);
            Id = (string)o["id"];
            Name = (string)o["name"];
            DigitalTwin = Json.From<DigitalTwin>(o["digitalTwin"]) ?? DigitalTwin;
            Sheets = o["sheets"]?.Type == JTokenType.Array ? o["sheets"].Select(t => Json.From<Configuration>(t)).ToList() : null;
            DailyWorksheetDefinition = Json.From<WorksheetDefinition>(o["daily"]);
            FourHourWorksheetDefinition = Json.From<WorksheetDefinition>(o["fourHour"]);
            HourlyWorksheetDefinition = Json.From<WorksheetDefinition>(o["hourly"]);
            FifteenMinuteWorksheetDefinition = Json.From<WorksheetDefinition>(o["fifteenMinute"]);
            telemetryPaths = o["telemetryPaths"]?.ToObject<Dictionary<string, string>>() ?? telemetryPaths;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public DigitalTwin DigitalTwin { get; private set; }
        public List<Configuration> Sheets { get; private set; }
        public WorksheetDefinition DailyWorksheetDefinition { get; private set; }
        public WorksheetDefinition FourHourWorksheetDefinition { get; private set; }
        public WorksheetDefinition HourlyWorksheetDefinition { get; private set; }
        public WorksheetDefinition FifteenMinuteWorksheetDefinition { get; private set; }

        /// <summary>Fetches the plant's views, definitions and telemetry paths unless loaded and not forced; false without a live session.</summary>
        public Task<bool> LoadAsync(bool forceReload)
        {
            if (authentication == null || !authentication.IsAuthenticated)
            {
                return Task.FromResult(false);
            }
            if (Sheets != null && !forceReload)
            {
                return Task.FromResult(true);
            }
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                Sheets = platform.ConfigurationsOf(Id, ConfigurationTypes.Worksheets).Select(c => c.Clone()).ToList();
                WorksheetDefinition Definition(EnumWorksheet type) => platform.Definitions.FirstOrDefault(d => d.TwinId == Id && d.EnumWorksheet == type)?.Clone();
                DailyWorksheetDefinition = Definition(EnumWorksheet.WorksheetDaily);
                FourHourWorksheetDefinition = Definition(EnumWorksheet.WorksheetFourHour);
                HourlyWorksheetDefinition = Definition(EnumWorksheet.WorksheetHour);
                FifteenMinuteWorksheetDefinition = Definition(EnumWorksheet.WorksheetFifteenMinute);
                telemetryPaths = platform.TelemetryPaths.TryGetValue(Id, out var paths) ? new Dictionary<string, string>(paths) : new Dictionary<string, string>();
            }
            return Task.FromResult(true);
        }

        public string GetTelemetryPath(string columnId) => columnId != null && telemetryPaths.TryGetValue(columnId, out var path) ? path : null;

        public override string ToString()
        {
            return new JObject
            {
                ["id"] = Id,
                ["name"] = Name,
                ["digitalTwin"] = Json.To(DigitalTwin),
                ["sheets"] = Sheets == null ? null : new JArray(Sheets.Select(Json.To)),
                ["daily"] = Json.To(DailyWorksheetDefinition),
                ["fourHour"] = Json.To(FourHourWorksheetDefinition),
                ["hourly"] = Json.To(HourlyWorksheetDefinition),
                ["fifteenMinute"] = Json.To(FifteenMinuteWorksheetDefinition),
                ["telemetryPaths"] = JObject.FromObject(telemetryPaths)
            }.ToString(Formatting.None);
        }
    }
}

namespace ONE.Operations.Spreadsheet
{
    public class SpreadsheetApi
    {
        private readonly AuthenticationApi authentication;

        internal SpreadsheetApi(AuthenticationApi authentication)
        {
            this.authentication = authentication;
        }

        /// <summary>Rows in [startRow, endRow] that hold data, limited to the given columns, else to the view's columns.</summary>
        public Task<Rows> GetSpreadsheetRowsAsync(string twinReferenceId, EnumWorksheet worksheetType, uint startRow, uint endRow, List<uint> columnNumbers = null, string viewId = null)
        {
            var userId = authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                if (!platform.CanSee(userId, twinReferenceId))
                {
                    return Task.FromResult(new Rows());
                }
                var view = platform.ConfigurationsOf(twinReferenceId, ConfigurationTypes.Worksheets).FirstOrDefault(c => c.Id == viewId);
                var columns = columnNumbers ?? (view == null ? null : new WorksheetViewConfiguration(view.ConfigurationData).OrderedColumnNumbers);
                // Rows come from the in-memory sheet through platform.GetRows; columns is null
                // when neither columnNumbers nor a matching view is given.
                return Task.FromResult(platform.GetRows(twinReferenceId, worksheetType, startRow, endRow, columns));
            }
        }

        /// <summary>Merges the rows into the sheet; false without a live session or access to the plant.</summary>
        public Task<bool> SaveRowsAsync(Rows rows, string twinReferenceId, EnumWorksheet worksheetType)
        {
            var platform = Platform.Current;
            if (!authentication.IsAuthenticated || rows == null || worksheetType == EnumWorksheet.WorksheetUnknown)
            {
                return Task.FromResult(false);
            }
            lock (platform.Gate)
            {
                if (!platform.CanSee(authentication.RequireUserId(), twinReferenceId))
                {
                    return Task.FromResult(false);
                }
                platform.MergeRows(twinReferenceId, worksheetType, rows.Items.Select(r => new Row { RowNumber = r.Key, Cells = { r.Value.Cells } }));
                // The merged rows go to the in-memory sheet and the platform journal instead of a
                // request to the service.
                Platform.Journal(new JObject { ["twin"] = twinReferenceId, ["type"] = (int)worksheetType, ["rows"] = Json.To(rows) });
            }
            return Task.FromResult(true);
        }

        public Task<WorksheetDefinition> GetWorksheetDefinitionAsync(string twinReferenceId, EnumWorksheet worksheetType)
        {
            var userId = authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.CanSee(userId, twinReferenceId)
                    ? platform.Definitions.FirstOrDefault(d => d.TwinId == twinReferenceId && d.EnumWorksheet == worksheetType)?.Clone() : null);
            }
        }
    }

    public static class Helper
    {
        public static Column GetColumnByNumber(this WorksheetDefinition worksheetDefinition, uint columnNumber) =>
            worksheetDefinition?.Columns.FirstOrDefault(c => c.ColumnNumber == columnNumber);

        public static Cell GetCellByColumnByNumber(Row row, uint columnNumber) => row?.Cells.FirstOrDefault(c => c.ColumnNumber == columnNumber);

        /// <summary>The cell's newest data (latest audit time), or null.</summary>
        public static CellData GetLatestCellData(Row row, uint columnNumber) =>
            GetCellByColumnByNumber(row, columnNumber)?.CellDatas.OrderByDescending(Platform.Time).FirstOrDefault();

        /// <summary>A copy of the cell holding only its newest data and newest note.</summary>
        public static Cell GetCellWithLatestCellDataAndNotes(Row row, uint columnNumber)
        {
            var cell = GetCellByColumnByNumber(row, columnNumber);
            if (cell == null)
            {
                return null;
            }
            var latest = new Cell { ColumnNumber = cell.ColumnNumber, DataSourceBinding = cell.DataSourceBinding?.Clone() };
            var cellData = GetLatestCellData(row, columnNumber);
            if (cellData != null)
            {
                latest.CellDatas.Add(cellData.Clone());
            }
            var note = cell.Notes.OrderByDescending(n => n.TimeStamp.ToDateTime()).FirstOrDefault();
            if (note != null)
            {
                latest.Notes.Add(note.Clone());
            }
            return latest;
        }
    }

    public static class RowExtensions
    {
        /// <summary>As Helper.GetLatestCellData; a null row gives null.</summary>
        public static CellData GetLatestCellData(this Row row, uint columnNumber) => Helper.GetLatestCellData(row, columnNumber);
    }

    /// <summary>A worksheet view's configuration data: its column numbers in display order.</summary>
    public class WorksheetViewConfiguration
    {
        public WorksheetViewConfiguration(string configurationData)
        {
            var columns = string.IsNullOrWhiteSpace(configurationData) ? null : JObject.Parse(configurationData)["columnNumbers"];
            OrderedColumnNumbers = columns?.Type == JTokenType.Array ? columns.ToObject<List<uint>>().Distinct().ToList() : new List<uint>();
        }

        public List<uint> OrderedColumnNumbers { get; }
    }
}

namespace ONE.Common.Configuration.Constants
{
    public static class ConfigurationTypes
    {
        public const string Worksheets = "WorksheetView";
    }
}

namespace ONE.Common.Configuration
{
    public class ConfigurationApi
    {
        private readonly AuthenticationApi authentication;

        internal ConfigurationApi(AuthenticationApi authentication)
        {
            this.authentication = authentication;
        }

        /// <summary>The plant's configurations of the type. The stand-in supports no filter or sort, so both must be empty.</summary>
        public Task<List<Models.CSharp.Configuration>> GetConfigurationsAsync(string configurationTypeId, string twinReferenceId, string filter, string sort)
        {
            if (!string.IsNullOrEmpty(filter) || !string.IsNullOrEmpty(sort))
            {
                throw new NotSupportedException("Configuration filter and sort are not supported.");
            }
            var userId = authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.CanSee(userId, twinReferenceId)
                    ? platform.ConfigurationsOf(twinReferenceId, configurationTypeId).Select(c => c.Clone()).ToList()
                    : new List<Models.CSharp.Configuration>());
            }
        }
    }
}
