/*
 * Reads, merges and saves worksheet rows for a spreadsheet that is backed by a remote spreadsheet
 * API and by a local database. The database caches rows and keeps edits that have not been sent
 * yet. Reads choose between server and cache by offline mode, authentication and whether a row is
 * still waiting for upload; on range reads, cached copies of pending rows replace the server's.
 * Saves turn the edited per-column models into one protobuf row with audit events, try the server
 * when online, keep a local record otherwise, record a per-column storage state and always merge
 * the row into the cache. The reverse conversion builds per-column view models from a worksheet
 * definition and rows, and helpers derive recent-history entries, their limit colours and chart
 * points.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microcharts;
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
using LimitModel = LorlaNor.UIModels.Rows.LimitModel;
using Cell = ONE.Models.CSharp.Cell;
using LorlaNor.Utils;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms;
using static ONE.Operations.Spreadsheet.Helper;
namespace LorlaNor.Services
{
    /// <summary>
    /// Service class used to handle the row opertion
    /// </summary>
    public class RowService : IRowService
    {
        //All project references
        private readonly IDatabase _rioDatabase;

        /// <summary>
        /// Resolves integer unit ids to unit records whose translation keys become the short or
        /// long unit labels shown beside values, limits and history entries.
        /// </summary>
        private readonly IUnitService _unitService;

        /// <summary>
        /// Looks up translations by category and key; an empty result moves each unit label lookup
        /// on to its next fallback.
        /// </summary>
        private readonly ILanguageService _languageService;

        /// <summary>
        /// Built lazily by GetTelemetryPath when no current operation is loaded, and reused until
        /// the static previous twin id changes, so it carries state from one call to the next.
        /// </summary>
        private ONE.Enterprise.Twin.Helper digitalTwinOperationHelper;

        /// <summary>
        /// Source of the spreadsheet API used for row reads and saves, of the digital twin API, and
        /// of the currently loaded operation.
        /// </summary>
        private readonly NormetoClarosSDKManager clarosSDKManager;

        /// <summary>
        /// Supplies the user id stamped on rows, notes, storage states and audit events, the
        /// offline flag, and the language setting used for culture-aware number and date handling.
        /// </summary>
        private readonly IEssentialService _essentialService;
        /// <summary>
        /// Checked together with offline mode; a signed-out session is treated like offline and
        /// never calls the server for reads or saves.
        /// </summary>
        private readonly IAuthenticationService _authenticationService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="database"></param>
        public RowService(NormetoClarosSDKManager normetoClarosSDKManager, IDatabase database, IUnitService unitService, ILanguageService languageService, IEssentialService essentialService, IAuthenticationService authenticationService)
        {
            // Every dependency is required; a null argument fails construction with
            // ArgumentNullException instead of failing later inside a request.
            _rioDatabase = database ?? throw new ArgumentNullException("Null database injection in RowService");
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in RowService");
            _unitService = unitService ?? throw new ArgumentNullException("Null UnitService injection in RowService");
            _languageService = languageService ?? throw new ArgumentNullException("Null LanguageService injection in RowService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in RowService");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("Null AuthenticationService injection in RowService");
        }

        #region Get requests

        // This method gets the rows from SDK
        public async Task<Rows> GetRowsFromSdkForCachingAsync(string twinReferenceId, WorksheetType worksheetType, uint startRow, uint endRow, string viewId)
        {
            try
            {
                // Fetches straight from the server with no cache lookup, offline check or
                // pending-row overlay, so it needs a working online session; the app enum is first
                // translated to the SDK worksheet type.
                var wsType = AppUtils.ConvertToSdkWorksheetType(worksheetType);
                return await clarosSDKManager.GetSpreadsheetApi().GetSpreadsheetRowsAsync(twinReferenceId, wsType, startRow, endRow, null, viewId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Multiple Rows By Sdk
        /// </summary>
        public async Task<Rows> GetRowsBySdkAsync(string twinReferenceId, WorksheetType worksheetType, uint startRow, uint endRow, string viewId)
        {
            try
            {
                var wsType = AppUtils.ConvertToSdkWorksheetType(worksheetType);
                // The cached rows for this twin, worksheet type, view and user are loaded up front
                // because every branch below may need them, as overlay, as fallback or as the
                // single-row answer.
                var lastRows = await _rioDatabase.GetOldRowsByTwinRefIdWSTypeAndConfigViewIdAsync(twinReferenceId, worksheetType, viewId, _essentialService.UserId);
                Rows multiRows;

                // Range request while online and signed in: the server supplies the rows and the
                // cache only patches rows still waiting for upload.
                if (startRow != endRow && !_essentialService.IsOfflineMode() && _authenticationService.IsAuthenticated())
                {
                    multiRows = await clarosSDKManager.GetSpreadsheetApi().GetSpreadsheetRowsAsync(twinReferenceId, wsType, startRow, endRow, null, viewId);

                    // Pending rows are fetched for the user across all twins and sheets, so each
                    // one is filtered below by row range, twin id, worksheet type and view.
                    var pendiingRows = await _rioDatabase?.GetAllPendingRowsByUserIdAsync(_essentialService.UserId);

                    // The overlay needs both pending rows and a cached row map; if either is
                    // missing the server rows are returned untouched.
                    if (pendiingRows != null && pendiingRows.Count > 0 && lastRows != null && lastRows.Items != null)
                    {
                        foreach (var row in pendiingRows)
                        {
                            uint currentNumber = row.RowNumber;
                            // A pending row counts only when it lies within startRow to endRow
                            // inclusive and matches the same twin, sheet and view; for example a
                            // pending row 42 replaces the server copy only for requests whose
                            // range covers 42.
                            if (currentNumber >= startRow && currentNumber <= endRow && row.TwinReferenceId == twinReferenceId
                                && row.WorkSheetType == AppUtils.ConvertWorksheetTypeToInt(worksheetType) && row.ConfigurationViewId == viewId)
                            {
                                // The cached version holds the user's last saved edit, which the
                                // server copy does not yet contain, so it wins; if the cache lacks
                                // that row number the server copy stays.
                                lastRows.Items.TryGetValue(row.RowNumber, out Row item);
                                //normal row contains only one key value
                                if (item != null)
                                {
                                    // Protobuf MapField.Add throws on an existing key, so the
                                    // server entry is removed first; Remove on an absent key just
                                    // returns false.
                                    multiRows.Items.Remove(currentNumber);
                                    multiRows.Items.Add(currentNumber, item);
                                }
                            }
                        }
                    }

                    return multiRows;
                }
                else if (startRow == endRow && lastRows != null && lastRows.Items != null && lastRows.Items.Count > 0)
                {
                    multiRows = new Rows();
                    var rowItems = new Google.Protobuf.Collections.MapField<uint, Row>();
                    // The cached row is read here but only used when the server is not consulted.
                    lastRows.Items.TryGetValue(startRow, out Row row);

                    // A row still queued for upload must come from the cache, since the server
                    // copy would not show the unsent change.
                    bool isRowToBeSynced = await _rioDatabase.IsRowPendingForUpSync(twinReferenceId, startRow, _essentialService.UserId);
                    if (!isRowToBeSynced && !_essentialService.IsOfflineMode() && _authenticationService.IsAuthenticated())
                    {
                        // Not pending and online: the server copy is returned and the cached row
                        // is ignored.
                        lastRows = await clarosSDKManager.GetSpreadsheetApi().GetSpreadsheetRowsAsync(twinReferenceId, wsType, startRow, endRow, null, viewId);
                        return lastRows;
                    }
                    else if (row == null)
                    {
                        return null;
                    }

                    // The cached row is wrapped in a fresh Rows holding just this one key, the
                    // same shape the server returns.
                    rowItems.Add(startRow, row);
                    multiRows.Items.Add(rowItems);
                    return multiRows;
                }
                else if (!_essentialService.IsOfflineMode() && _authenticationService.IsAuthenticated())
                {
                    // Online, this is reached only for a single-row request with no usable cache,
                    // since online range requests took the first branch.
                    return await clarosSDKManager.GetSpreadsheetApi().GetSpreadsheetRowsAsync(twinReferenceId, wsType, startRow, endRow, null, viewId);
                }
                else
                {
                    // Offline or unauthenticated, a range request or a request with an empty
                    // cache returns the cache as is, which may be null.
                    return lastRows;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Get requests

        #region Save requests

        /// <summary>
        /// Save Rows to DB or SDK
        /// </summary>
        public async Task<SaveRowsResponseType> SaveRowsToDBorSDKAsync(string twinReferenceId, WorksheetType worksheetType, string inputDateTime, string configurationViewId, List<WSRowModel> wSRowModels)
        {
            // Stays Error only when the cached row set has no item map; every other completed path
            // overwrites it.
            SaveRowsResponseType responseType = SaveRowsResponseType.Error;
            Rows multiRows = null;
            try
            {
                // The culture comes from the user's language setting, so weekday and month names
                // in inputDateTime must be written in that language.
                var culture = new System.Globalization.CultureInfo(_essentialService.GetLanguageSetting());

                // The exact pattern is a short weekday, two-digit day, short month name,
                // four-digit year, then a 12-hour time with an AM/PM designator; any other shape
                // ends in the FormatException below.
                if (DateTime.TryParseExact(inputDateTime, "ddd, dd MMM yyyy, h:mm tt", culture, System.Globalization.DateTimeStyles.None, out DateTime convertedDateTime))
                {
                    // A missing cache starts as an empty Rows so the merge below can still add
                    // this row.
                    var lastSavedRows = await _rioDatabase.GetOldRowsByTwinRefIdWSTypeAndConfigViewIdAsync(twinReferenceId, worksheetType, configurationViewId, _essentialService.UserId) ?? new Rows();
                    // All models are taken to belong to the first model's row number; the list
                    // must hold at least one model.
                    uint currentRowNumber = wSRowModels.FirstOrDefault().RowNumber;

                    // With no cached row set, an empty one is started above and filled here.
                    if (lastSavedRows != null && lastSavedRows.Items != null)
                    {
                        // This is the payload sent to the server, holding new cells only and built
                        // separately from the cache merge below.
                        multiRows = ConvertWorksheetRowModelToClarosRows(wSRowModels);
                        // Existing cached row: the edits are merged into a new row that starts
                        // with the old cells, so untouched columns keep their history.
                        if (lastSavedRows.Items.ContainsKey(currentRowNumber))
                        {
                            var newRow = new Row()
                            {
                                RowNumber = currentRowNumber,
                            };
                            lastSavedRows.Items.TryGetValue(currentRowNumber, out Row oldRow);
                            // newRow starts with the old cells in the same order, so an index
                            // found in oldRow also addresses that cell in newRow.
                            newRow.Cells.Add(oldRow.Cells);
                            foreach (var wSRowModel in wSRowModels)
                            {
                                // Cells are matched by column number; a column with no cell yet
                                // gets a new Cell, whose IndexOf result is -1, and that cell is
                                // appended later.
                                var cell = oldRow.Cells.Where(x => x.ColumnNumber == wSRowModel.ColumnNumber).FirstOrDefault();
                                if (cell == null)
                                {
                                    cell = new Cell();
                                }

                                cell.ColumnNumber = wSRowModel.ColumnNumber;
                                var index = oldRow.Cells.IndexOf(cell);

                                // Same inclusion rule as ConvertWorksheetRowModelToClarosRows:
                                // every non-numeric model, a numeric model with a value, one whose
                                // value was changed, or one whose note changed. A numeric model
                                // left null and untouched is skipped, and its cached cell stays as
                                // it was.
                                if (!wSRowModel.IsNumeric || (wSRowModel.StringValue != null ||
                                   (wSRowModel.HasModified && wSRowModel.StringValue != wSRowModel.OriginalStringValue ||
                                    (wSRowModel.HasNote && wSRowModel.Note != wSRowModel.OriginalNoteValue))))
                                {
                                    GIS gis = null;

                                    // A zero on either axis means no location: a GIS point is
                                    // attached only when both latitude and longitude are non-zero,
                                    // with X taking longitude and Y latitude.
                                    if (wSRowModel.UserLatitude != 0 && wSRowModel.UserLongitude != 0)
                                    {
                                        gis = new GIS { Point2D = new Point2D { X = (float)wSRowModel.UserLongitude, Y = (float)wSRowModel.UserLatitude } };
                                    }

                                    // Without a recorded modification time the event is a create
                                    // stamped with the current UTC time; with one it is an update
                                    // stamped with that time converted to UTC.
                                    var auditEvent = new AuditEvent
                                    {

                                        Id = Guid.NewGuid().ToString(),
                                        UserId = _essentialService.UserId,
                                        TimeStamp = wSRowModel.CellModifiedTimeStamp == null
                                                        ? DateTimeHelper.ToJsonTicksDateTime(DateTime.UtcNow) : DateTimeHelper.ToJsonTicksDateTime(wSRowModel.CellModifiedTimeStamp.Value.ToUniversalTime()),
                                        EnumAuditEvent = wSRowModel.CellModifiedTimeStamp == null ? EnumAuditEvent.AuditEventCreate : EnumAuditEvent.AuditEventUpdate,
                                        EnumDataSource = EnumDataSource.DatasourceForm,
                                        EnumDomainSource = EnumDomainSource.DomainSourceClient,
                                        Details = DeviceInfo.Name + " " + DeviceInfo.Model,
                                        Gis = gis
                                    };
                                    // Number conversion uses a specific culture built from the
                                    // language setting, separate from the culture used above to
                                    // parse the date.
                                    var culture1 = System.Globalization.CultureInfo.CreateSpecificCulture(_essentialService.GetLanguageSetting());
                                    string stringValueToSend;
                                    // Builds the wire form of the value: empty stays empty, a
                                    // plain number is rewritten by ConstructStringValueToSend for
                                    // the user's culture, a combined qualifier keeps its prefix
                                    // and converts only its numeric part, and any other text
                                    // passes unchanged.
                                    if (string.IsNullOrEmpty(wSRowModel.StringValue))
                                    {
                                        stringValueToSend = string.Empty;
                                    }
                                    else
                                    {
                                        if (!wSRowModel.StringValue.IsNumeric())
                                        {
                                            // A combined qualifier is split into Item1, the
                                            // prefix, and Item2, the remainder; only when Item2 is
                                            // numeric is it re-encoded and appended to the
                                            // unchanged prefix.
                                            if (wSRowModel.StringValue.IsCombinedQualifer())
                                            {
                                                Tuple<string, string> result = wSRowModel.StringValue.SplitCombinedQualifer();
                                                if (result.Item2.IsNumeric())
                                                {
                                                    var numericPart = result.Item2;
                                                    numericPart = AppUtils.ConstructStringValueToSend(result.Item2, culture1);
                                                    stringValueToSend = result.Item1 + numericPart;

                                                }
                                                else
                                                {
                                                    stringValueToSend = wSRowModel.StringValue;
                                                }
                                            }
                                            else
                                            {
                                                stringValueToSend = wSRowModel.StringValue;
                                            }
                                        }
                                        else
                                        {
                                            stringValueToSend = AppUtils.ConstructStringValueToSend(wSRowModel.StringValue, culture1);
                                        }
                                    }

                                    // For non-numeric columns a chosen dropdown item's name takes
                                    // precedence over the typed text; numeric columns always send
                                    // the trimmed converted string.
                                    var cellData = new CellData
                                    {
                                        UnitId = wSRowModel.DisplayUnitId,
                                        StringValue = !wSRowModel.IsNumeric ? (wSRowModel.SelectedDropDownItem?.Name ?? stringValueToSend.Trim()) : stringValueToSend.Trim(),
                                        // Break the relation of index and Value
                                        Value = null

                                    };

                                    cellData.AuditEvents.Add(auditEvent);
                                    // Each save gives the cell a new form binding with a fresh id,
                                    // replacing any binding the cached cell had.
                                    var dataSBinding = new DataSourceBinding { DataSource = EnumDataSource.DatasourceForm, BindingId = Guid.NewGuid().ToString() };
                                    cell.DataSourceBinding = dataSBinding;

                                    var cellDatas = new List<CellData> { cellData };

                                    // The new cell data goes to the front of the list, so index 0
                                    // is the newest entry in the merged cached row.
                                    cell.CellDatas.Insert(0, cellData);

                                    // A note is written only when its text differs from the value
                                    // that was loaded; it is also placed first among the cell's
                                    // notes and is stamped with local time, while the audit event
                                    // uses UTC.
                                    if (wSRowModel.Note != wSRowModel.OriginalNoteValue)
                                    {
                                        var note = new Note { Id = Guid.NewGuid().ToString(), Text = wSRowModel.Note, TimeStamp = DateTimeHelper.ToJsonTicksDateTime(DateTime.Now), UserId = _essentialService.UserId };
                                        var notes = cell.Notes;
                                        notes.Insert(0, note);
                                    }
                                    // -1 means the column had no cell in the cached row.
                                    if (index == -1)
                                    {
                                        newRow.Cells.Add(cell);
                                    }
                                    else
                                    {
                                        newRow.Cells[index] = cell;
                                    }
                                }
                            }
                            // The merged row replaces the cached entry through the indexer, which
                            // overwrites an existing key instead of throwing.
                            lastSavedRows.Items[currentRowNumber] = newRow;
                        }
                        else
                        {
                            // No cached row: the upload row itself is stored; ContainsKey above
                            // guarantees the key is new, so Add does not throw.
                            lastSavedRows.Items.Add(currentRowNumber, GetRowByStartRow(multiRows));
                        }

                        // Offline or signed out: nothing is sent; the models are serialized to a
                        // string and stored as a local row record, and each column is marked as
                        // stored in SQLite.
                        if (_essentialService.IsOfflineMode() || !_authenticationService.IsAuthenticated())
                        {
                            var streamValue = Utils.AppUtils.ConvertWSRowsToString(wSRowModels);
                            // In this format '/' is the current culture's date separator and HH is
                            // 24-hour time; the row number is passed along with the serialized
                            // models.
                            await _rioDatabase.AlwaysCreateRowAsync(twinReferenceId, worksheetType, convertedDateTime.ToString("MM/dd/yyyy HH:mm:ss"), configurationViewId, _essentialService.UserId, (uint)currentRowNumber, streamValue);
                            // Offline takes precedence when both conditions hold, so a signed-out
                            // device that is also offline reports Offline.
                            responseType = _essentialService.IsOfflineMode() ? SaveRowsResponseType.Offline : SaveRowsResponseType.Unauthenticated;
                            foreach (WSRowModel wsRow in wSRowModels)
                            {
                                // The row number taken from the first model is used for every
                                // column, while the twin id comes from each model.
                                await SaveColumnStorageState(wsRow.TwinReferenceId, currentRowNumber, wsRow.ColumnNumber, StorageStateType.SqliteDB);
                            }
                        }
                        else
                        {
                            // Online: the server is tried first; a false result stores the same
                            // local record as the offline path, so the edit is kept.
                            bool isRowSavedToSDK = await clarosSDKManager.GetSpreadsheetApi().SaveRowsAsync(multiRows, twinReferenceId, AppUtils.ConvertToSdkWorksheetType(worksheetType));
                            if (!isRowSavedToSDK)
                            {
                                var streamValue = Utils.AppUtils.ConvertWSRowsToString(wSRowModels);
                                await _rioDatabase.AlwaysCreateRowAsync(twinReferenceId, worksheetType, convertedDateTime.ToString("MM/dd/yyyy HH:mm:ss"), configurationViewId, _essentialService.UserId, (uint)currentRowNumber, streamValue);
                            }
                            foreach (WSRowModel wsRow in wSRowModels)
                            {
                                // Each column's storage state records where the data ended up:
                                // Server after a successful upload, SqliteDB otherwise.
                                await SaveColumnStorageState(wsRow.TwinReferenceId, currentRowNumber, wsRow.ColumnNumber, isRowSavedToSDK ? StorageStateType.Server : StorageStateType.SqliteDB);
                            }
                            responseType = isRowSavedToSDK ? SaveRowsResponseType.OnlineSuccess : SaveRowsResponseType.OnlineFailure;
                        }
                        // Runs on every path that gets this far, so the cache reflects the user's
                        // edit whether or not the server accepted it.
                        await _rioDatabase.UpdateOrCreateOldRowsAsync(twinReferenceId, worksheetType, configurationViewId, _essentialService.UserId, lastSavedRows);
                    }
                    return responseType;
                }
                else
                {
                    // An unparsable date ends the save before anything is read or written.
                    throw new FormatException("Wrong date conversion");
                }
            }
            catch (Exception ex)
            {
                // Failures are reported with this class name before they propagate to the caller.
                CrashUtils.SendCrash(GetType().Name, ex);
                throw ex;
            }
        }

        /// Post Rows By Sdk
        public async Task<bool> PostRowsBySdkAsync(string twinReferenceId, WorksheetType worksheetType, List<WSRowModel> wsRowModels)
        {
            try
            {
                // Builds the same single-row payload as a save, then uploads it without touching
                // the cached rows.
                var clarosRows = ConvertWorksheetRowModelToClarosRows(wsRowModels);

                var serviceResponse = await clarosSDKManager.GetSpreadsheetApi().SaveRowsAsync(clarosRows, twinReferenceId, AppUtils.ConvertToSdkWorksheetType(worksheetType));
                // Only after the server accepts the rows are the per-column storage state records
                // for these models removed; on false they are left in place.
                if (serviceResponse)
                {
                    foreach (WSRowModel row in wsRowModels)
                    {
                        await _rioDatabase.DeleteColumnStorageState(row.TwinReferenceId, row.RowNumber, row.ColumnNumber);
                    }
                }
                return serviceResponse;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Rows ConvertWorksheetRowModelToClarosRows(List<WSRowModel> wSRowModels)
        {
            // Produces a Rows map with exactly one entry, keyed by and numbered with the first
            // model's row number; models carrying other row numbers still land in this same row.
            var multiRows = new Rows();
            var rowItems = new Google.Protobuf.Collections.MapField<uint, Row>();
            List<Cell> cells = new List<Cell>();
            var singleRow = new Row()
            {
                RowNumber = wSRowModels.FirstOrDefault().RowNumber,
            };
            foreach (var wSRowModel in wSRowModels)
            {
                // Models that fail this test add no cell, so an unchanged numeric column is left
                // out of the upload and the row can end up with no cells at all.
                if (!wSRowModel.IsNumeric || (wSRowModel.StringValue != null ||
                                   (wSRowModel.HasModified && wSRowModel.StringValue != wSRowModel.OriginalStringValue ||
                                    (wSRowModel.HasNote && wSRowModel.Note != wSRowModel.OriginalNoteValue))))
                {
                    GIS gis = null;

                    if (wSRowModel.UserLatitude != 0 && wSRowModel.UserLongitude != 0)
                    {
                        gis = new GIS { Point2D = new Point2D { X = (float)wSRowModel.UserLongitude, Y = (float)wSRowModel.UserLatitude } };
                    }

                    var auditEvent = new AuditEvent
                    {

                        Id = Guid.NewGuid().ToString(),
                        UserId = _essentialService.UserId,
                        TimeStamp = wSRowModel.CellModifiedTimeStamp == null
                                    ? DateTimeHelper.ToJsonTicksDateTime(DateTime.UtcNow) : DateTimeHelper.ToJsonTicksDateTime(wSRowModel.CellModifiedTimeStamp.Value.ToUniversalTime()),
                        EnumAuditEvent = wSRowModel.CellModifiedTimeStamp == null ? EnumAuditEvent.AuditEventCreate : EnumAuditEvent.AuditEventUpdate,
                        EnumDataSource = EnumDataSource.DatasourceForm,
                        EnumDomainSource = EnumDomainSource.DomainSourceClient,
                        Details = DeviceInfo.Name + " " + DeviceInfo.Model,
                        Gis = gis
                    };
                    var culture1 = System.Globalization.CultureInfo.CreateSpecificCulture(_essentialService.GetLanguageSetting());
                    string stringValueToSend;
                    if (string.IsNullOrEmpty(wSRowModel.StringValue))
                    {
                        stringValueToSend = string.Empty;
                    }
                    else
                    {
                        if (!wSRowModel.StringValue.IsNumeric())
                        {
                            if (wSRowModel.StringValue.IsCombinedQualifer())
                            {
                                Tuple<string, string> result = wSRowModel.StringValue.SplitCombinedQualifer();
                                if (result.Item2.IsNumeric())
                                {
                                    var numericPart = result.Item2;
                                    numericPart = AppUtils.ConstructStringValueToSend(result.Item2, culture1);
                                    stringValueToSend = result.Item1 + numericPart;

                                }
                                else
                                {
                                    stringValueToSend = wSRowModel.StringValue;
                                }
                            }
                            else
                            {
                                stringValueToSend = wSRowModel.StringValue;
                            }
                        }
                        else
                        {
                            stringValueToSend = AppUtils.ConstructStringValueToSend(wSRowModel.StringValue, culture1);
                        }
                    }

                    var cellData = new CellData
                    {
                        UnitId = wSRowModel.DisplayUnitId,
                        StringValue = !wSRowModel.IsNumeric ? (wSRowModel.SelectedDropDownItem?.Name ?? stringValueToSend.Trim()) : stringValueToSend.Trim(),
                        // Break the relation of index and Value
                        Value = null

                    };

                    cellData.AuditEvents.Add(auditEvent);

                    var cellDatas = new List<CellData> { cellData };
                    // Each qualifying model becomes a fresh Cell holding only this one CellData;
                    // earlier cell history is not part of the upload payload.
                    Cell cell = new Cell
                    {

                        ColumnNumber = wSRowModel.ColumnNumber,

                    };
                    // Repeated fields of a new protobuf message start as empty lists, so the note
                    // is appended as the cell's only note.
                    if (wSRowModel.Note != wSRowModel.OriginalNoteValue)
                    {
                        var notes = cell.Notes;
                        if (notes != null)
                        {
                            var note = new Note { Id = Guid.NewGuid().ToString(), Text = wSRowModel.Note, TimeStamp = DateTimeHelper.ToJsonTicksDateTime(DateTime.Now), UserId = _essentialService.UserId };
                            notes.Add(note);
                        }
                    }
                    cell.CellDatas.Add(cellDatas);
                    cells.Add(cell);
                }
            }
            singleRow.Cells.Add(cells);
            // MapField.Add with a dictionary copies its single entry into multiRows.Items.
            rowItems.Add(wSRowModels.FirstOrDefault().RowNumber, singleRow);
            multiRows.Items.Add(rowItems);
            return multiRows;
        }
        #endregion Save requests

        /// <summary>
        /// Convers Claros Row to WorksheetRowModel
        /// </summary>
        public async Task<WSRowModel> ConvertClarosRowToWorksheetRowModel(WorksheetDefinition worksheetDefinition, Rows rows, uint columnNumber, uint startRow)
        {
            var wsRowModel = new WSRowModel();
            try
            {
                // With no definition the empty model is returned as it was created; with a
                // definition but a missing or inactive column the result is null.
                if (worksheetDefinition != null)
                {
                    var column = worksheetDefinition.GetColumnByNumber(columnNumber);
                    if (column != null && column.IsActive)
                    {
                        // The location path and display unit label depend only on the column, so
                        // they are resolved before any row data is read.
                        wsRowModel.LocationName = await GetTelemetryPath(column.ColumnId, worksheetDefinition.TwinId);
                        // Unit label fallback: the short translation of the abbreviation key, then
                        // the long translation of the full key, then the raw abbreviation key;
                        // with no unit found the label stays empty.
                        var unit = await _unitService.GetUnitByIntIdAsync(column.DisplayUnitId);
                        string localizationDisplayUnit = string.Empty;
                        if (unit != null)
                        {
                            localizationDisplayUnit = _languageService.GetTranslationByKey(TranslationKeys.UNIT_SHORT, unit.I18NKeyAbbreviation);
                            if (string.IsNullOrEmpty(localizationDisplayUnit))
                            {
                                localizationDisplayUnit = _languageService.GetTranslationByKey(TranslationKeys.UNIT_LONG, unit.I18NKey);
                                if (string.IsNullOrEmpty(localizationDisplayUnit))
                                {
                                    localizationDisplayUnit = unit.I18NKeyAbbreviation;
                                }
                            }
                        }
                        var restriction = column.ValidValues?.Restriction;
                        // The valid-value restriction picks the control: none gives EntryType,
                        // loose gives CustomPickerType, and strict gives PickerType with more than
                        // three valid values and RadioType otherwise, so three strict values give
                        // radio buttons and four give a picker. No restriction at all also gives
                        // EntryType.
                        WSDefinitionControlType controlType = restriction != null
                            ? restriction switch
                            {
                                EnumValidValueRestriction.ValidValueRestrictionNone => WSDefinitionControlType.EntryType,
                                EnumValidValueRestriction.ValidValueRestrictionLoose => WSDefinitionControlType.CustomPickerType,
                                EnumValidValueRestriction.ValidValueRestrictionStrict => (column.ValidValues?.Items?.Count > 3 ? WSDefinitionControlType.PickerType : WSDefinitionControlType.RadioType),
                                _ => WSDefinitionControlType.EntryType,
                            }
                            : WSDefinitionControlType.EntryType;


                        wsRowModel.IsNumeric = column.IsNumeric;
                        // Numeric columns always use a plain entry with a numeric keypad, whatever
                        // restriction they carry.
                        wsRowModel.TemplateType = column.IsNumeric ? WSDefinitionControlType.EntryType : controlType;
                        wsRowModel.KeypadTypeValue = column.IsNumeric ? KeyboardType.Numeric : KeyboardType.Alphabetical; ;
                        wsRowModel.ColumnNumber = columnNumber;
                        // Set from the column binding here; the cell data's own binding can still
                        // turn it on below.
                        wsRowModel.IsComputation = column.DataSourceBinding?.DataSource == EnumDataSource.DatasourceComputation ? true : false;
                        wsRowModel.RowNumber = startRow;
                        wsRowModel.ColumnName = column.Name;
                        wsRowModel.DisplayUnitId = column.DisplayUnitId;
                        wsRowModel.LocalizationDisplayUnit = localizationDisplayUnit;
                        // Numeric columns show the unit label in parentheses after the name, so a
                        // column named Flow with label m3/h reads "Flow (m3/h)".
                        wsRowModel.FormattedColumnWithUnitHint = column.IsNumeric ? column.Name + " (" + localizationDisplayUnit + ")" : column.Name;
                        wsRowModel.TwinReferenceId = worksheetDefinition.TwinId;
                        wsRowModel.IsSynced = false;
                        wsRowModel.UserId = _essentialService.UserId;
                        // Limits are converted with their own unit labels so each limit keeps the
                        // unit it was defined in.
                        wsRowModel.Limits = await ConvertClarosLimitstoLimitModelAsync(column.Limits);

                        if (!column.IsNumeric)
                        {
                            // Only non-numeric columns get dropdown items; numeric columns leave
                            // DropDownItemSource unset, and the lock loop below checks for that.
                            wsRowModel.DropDownItemSource = AppUtils.ConvertValidValuesToDropDownItems(column.ValidValues);
                        }

                        // Without a matching row the model keeps only column metadata, with no
                        // value, note or timestamp.
                        if (rows != null && rows.Items != null && rows.Items.Count > 0)
                        {
                            rows.Items.TryGetValue(startRow, out Row row);
                            if (row != null)
                            {
                                var cell = GetCellByColumnByNumber(row, columnNumber);

                                if (cell != null)
                                {
                                    // Only the first note's text is shown; saves from this service
                                    // insert new notes at the front.
                                    wsRowModel.HasNote = cell.Notes.Any();
                                    if (wsRowModel.HasNote)
                                    {
                                        var noteText = cell.Notes.FirstOrDefault()?.Text;
                                        wsRowModel.Note = noteText;
                                        wsRowModel.OriginalNoteValue = noteText;
                                    }
                                }
                                // Get the last modified cellData to calculate the last modified date along with the time stamp
                                var cellData = GetLatestCellData(row, columnNumber);

                                if (cellData != null)
                                {
                                    // The modification time comes from the last audit event of the
                                    // latest cell data, converted to local time; a missing event
                                    // or JSON time leaves it null, which makes the next save a
                                    // create event.
                                    var completeTimeStamp = cellData.AuditEvents?.LastOrDefault()?.TimeStamp;
                                    if (completeTimeStamp != null && cellData.AuditEvents?.LastOrDefault()?.TimeStamp.JsonDateTime != null)
                                    {
                                        wsRowModel.CellModifiedTimeStamp = cellData.AuditEvents?.LastOrDefault()?.TimeStamp.ToDateTime().ToLocalTime();
                                    }
                                    // OriginalStringValue keeps the raw stored string for change
                                    // detection, while StringValue and CachedStringValue are
                                    // overwritten below with the display form.
                                    wsRowModel.StringValue = cellData.StringValue;
                                    wsRowModel.OriginalStringValue = cellData.StringValue;
                                    wsRowModel.CachedStringValue = cellData.StringValue;
                                    wsRowModel.NumericValue = cellData.Value;
                                    // Do NOT format PICKER, RADIO an Dropdown types of controls. Only Entry(Number) Type
                                    // Format the string here.
                                    var culture1 = System.Globalization.CultureInfo.CreateSpecificCulture(_essentialService.GetLanguageSetting());
                                    string stringValueToDisplay;

                                    // Mirrors the send conversion with
                                    // ConstructStringValueToDisplay: empty stays empty, plain
                                    // numbers and the numeric part of combined qualifiers are
                                    // reformatted for the user's culture, and other text is
                                    // unchanged.
                                    if (string.IsNullOrEmpty(cellData?.StringValue))
                                    {
                                        stringValueToDisplay = string.Empty;
                                    }
                                    else
                                    {
                                        if (!cellData.StringValue.IsNumeric())
                                        {
                                            if (cellData.StringValue.IsCombinedQualifer())
                                            {
                                                Tuple<string, string> result = cellData.StringValue.SplitCombinedQualifer();
                                                if (result.Item2.IsNumeric())
                                                {
                                                    var numericPart = result.Item2;
                                                    numericPart = AppUtils.ConstructStringValueToDisplay(result.Item2, culture1);
                                                    stringValueToDisplay = result.Item1 + numericPart;

                                                }
                                                else
                                                {
                                                    stringValueToDisplay = cellData.StringValue;
                                                }
                                            }
                                            else
                                            {
                                                stringValueToDisplay = cellData.StringValue;
                                            }
                                        }
                                        else
                                        {
                                            stringValueToDisplay = AppUtils.ConstructStringValueToDisplay(cellData.StringValue, culture1);
                                        }
                                    }

                                    wsRowModel.StringValue = stringValueToDisplay;
                                    wsRowModel.CachedStringValue = stringValueToDisplay;
                                    // A locked cell also locks every dropdown item, so picker and
                                    // radio controls follow the same state.
                                    wsRowModel.IsLocked = cellData.IsLocked;
                                    if (wsRowModel.DropDownItemSource != null)
                                    {
                                        foreach (var dropDwonItemModel in wsRowModel.DropDownItemSource)
                                        {
                                            dropDwonItemModel.IsLocked = cellData.IsLocked;
                                        }
                                    }
                                    // Computation ends up true when either the column binding or
                                    // this cell data's binding is a computation source.
                                    if (!wsRowModel.IsComputation && cellData.DataSourceBinding?.DataSource != EnumDataSource.DatasourceComputation)
                                    {
                                        wsRowModel.IsComputation = false;
                                    }
                                    else
                                    {
                                        wsRowModel.IsComputation = true;
                                    }

                                    // Do NOT format PICKER, RADIO an Dropdown types of controls. Only Entry(Number) Type
                                    if (wsRowModel.TemplateType == WSDefinitionControlType.PickerType || wsRowModel.TemplateType == WSDefinitionControlType.CustomPickerType || wsRowModel.TemplateType == WSDefinitionControlType.RadioType)
                                    {
                                        // The selected item is matched by name against the raw
                                        // stored string, not the display form; its index is then
                                        // found through that item's sort order and copied to the
                                        // cached index.
                                        wsRowModel.SelectedDropDownItem = wsRowModel.DropDownItemSource?.Where(x => x.Name == cellData.StringValue).FirstOrDefault();
                                        wsRowModel.SelectedDropDownItemIndex = wsRowModel.DropDownItemSource?.IndexOf(wsRowModel.DropDownItemSource?.Where(x => x.SortOrder == wsRowModel.SelectedDropDownItem?.SortOrder).FirstOrDefault());
                                        wsRowModel.CachedSelectedDropDownItemIndex = wsRowModel.SelectedDropDownItemIndex;
                                        if (wsRowModel.SelectedDropDownItem != null)
                                        {
                                            wsRowModel.SelectedDropDownItem.IsChecked = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                return wsRowModel;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<LimitModel>> ConvertClarosLimitstoLimitModelAsync(Google.Protobuf.Collections.RepeatedField<Limit> limits)
        {
            // One LimitModel per limit, in the same order, each with a unit label resolved by the
            // same short, long, raw-key fallback used for columns; an empty limit list yields an
            // empty result.
            List<LimitModel> columnLimits = new List<LimitModel>();
            foreach (var limit in limits)
            {
                var unit = await _unitService.GetUnitByIntIdAsync(limit.UnitId);
                string localizationLimitUnit = string.Empty;
                if (unit != null)
                {
                    localizationLimitUnit = _languageService.GetTranslationByKey(TranslationKeys.UNIT_SHORT, unit.I18NKeyAbbreviation);
                    if (string.IsNullOrEmpty(localizationLimitUnit))
                    {
                        localizationLimitUnit = _languageService.GetTranslationByKey(TranslationKeys.UNIT_LONG, unit.I18NKey);
                        if (string.IsNullOrEmpty(localizationLimitUnit))
                        {
                            localizationLimitUnit = unit.I18NKeyAbbreviation;
                        }
                    }
                }

                var limitModel = new LimitModel
                {
                    EnumLimit = limit.EnumLimit,
                    LowValue = limit.LowValue,
                    HighValue = limit.HighValue,
                    HighOperation = limit.HighOperation,
                    LowOperation = limit.LowOperation,
                    Name = limit.Name,
                    UnitId = limit.UnitId,
                    LocalizationLimitUnit = localizationLimitUnit,
                    LimitTimeWindow = limit.TimeWindow,
                };
                columnLimits.Add(limitModel);
            }
            return columnLimits;
        }

        public List<ChartEntry> GetColumnsForChart(WorksheetDefinition worksheetDefinition, WSRowModel wSRowModel)
        {
            // Collects numeric history values for the chart and, as a side effect, colours each
            // history entry by the column limits.
            var column = worksheetDefinition.GetColumnByNumber(wSRowModel.ColumnNumber);
            List<double> inputValues = new List<double>();
            List<LastEntryDataModel> lastEntryData = (wSRowModel.LastEntriesItemSource).ToList();
            foreach (var item in lastEntryData)
            {
                // "----" is the placeholder written for empty history values and is skipped along
                // with null.
                if (item.LastStringValue != null && item.LastStringValue != "----")
                {
                    // The column's qualified-value parser is tried first; only when it yields
                    // nothing does a plain double.TryParse under the current culture decide.
                    double? nullableValue = item.LastStringValue.GetQualifiedValue(column);
                    if (nullableValue.HasValue)
                    {
                        inputValues.Add(nullableValue.Value);
                        ProcessLastEntriesLimitsValidation(wSRowModel, item, nullableValue.Value);
                    }
                    else
                    {
                        if (double.TryParse(item.LastStringValue, out double result))
                        {
                            inputValues.Add(result);
                            ProcessLastEntriesLimitsValidation(wSRowModel, item, result);
                        }
                    }
                }
            }
            // The entries were coloured in place; the collection property is then reassigned from
            // the same list.
            wSRowModel.LastEntriesItemSource = new ObservableCollection<LastEntryDataModel>(lastEntryData);
            if (inputValues.Any())
            {
                // Values are shifted and scaled before charting, so 3, 5 and 8 become 40, 80 and
                // 140.
                inputValues = UpdateChartEntriesByValueDistance(inputValues);
            }
            List<ChartEntry> entries = new List<ChartEntry>();
            // Fewer than two usable values returns null rather than an empty list.
            if (inputValues.Any() && inputValues.Count() >= 2)
            {
                inputValues.ForEach(v =>
                 {
                     // Labels show the transformed numbers, not the originals, because the scaling
                     // replaced the list above.
                     entries.Add(new ChartEntry(Convert.ToSingle(v))
                     {
                         Label = v.ToString(),
                         ValueLabel = v.ToString(),
                         Color = SKColor.Parse("#5c6d99")
                     });
                 });
            }
            else
            {
                return null;
            }
            return entries;
        }

        /// <summary>
        /// Get Telemetry path
        /// </summary>
        public async Task<string> GetTelemetryPath(string columnId, string twinRefId)
        {
            string locationName = null;

            /// for current refreshed the current twin dtd Op and use the same locally
            if (clarosSDKManager.GetCurrentOperation() != null)
            {
                // A loaded current operation answers directly, whatever twin id was passed.
                locationName = clarosSDKManager.GetCurrentOperation().GetTelemetryPath(columnId);
            }
            else
            {
                // Offline with no current operation there is nothing to load from, so the result
                // is null.
                if (!_essentialService.IsOfflineMode())
                {
                    // AppConstants.PREVIOUS_TWIN_REFERENCE_ID is static and shared by all
                    // instances; the operation is reloaded only when the twin changes, so repeated
                    // lookups for one twin reuse the helper.
                    if (AppConstants.PREVIOUS_TWIN_REFERENCE_ID != twinRefId)
                    {
                        AppConstants.PREVIOUS_TWIN_REFERENCE_ID = twinRefId;
                        digitalTwinOperationHelper = new ONE.Enterprise.Twin.Helper(clarosSDKManager.GetDigitalTwinApi());
                        await digitalTwinOperationHelper.LoadOperationAsync(twinRefId);
                    }
                    // The null-conditional gives null when this instance has no helper, as on a
                    // first call whose twin id already matched the static value.
                    locationName = digitalTwinOperationHelper?.GetTelemetryPath(columnId);
                }
            }
            return locationName;
        }

        /// <summary>
        /// Convert Last four rows to WS Rows
        /// </summary>
        /// <param name="lastRows">Recved Last Rows</param>
        /// <param name="currentRowNumber">Current Row Number</param>
        /// <param name="selectedDate">Selected date from worksheet</param>
        /// <param name="wSRowModel">WS RowModel</param>
        /// <returns>Last four WS Rows</returns>
        public async Task<List<LastEntryDataModel>> ConvertLastFourRowsToWSRowAsync(Rows lastRows, uint currentRowNumber, DateTime selectedDate, WSRowModel wSRowModel)
        {
            // The window starts a per-type number of rows before the current row and ends just
            // before it; for current row 100 and a window constant k, rows 100 - k through 99 are
            // scanned. The arithmetic is unsigned, so currentRowNumber is expected to exceed k.
            uint startRow;
            switch (wSRowModel.WorkSheetType)
            {
                case WorksheetType.WorksheetDaily:
                    startRow = currentRowNumber - AppConstants.LAST_FOUR_VALUES_DAY;
                    break;

                case WorksheetType.WorksheetFourHour:
                    startRow = currentRowNumber - AppConstants.LAST_FOUR_VALUES_FOUR_HOUR;
                    break;

                case WorksheetType.WorksheetHour:
                    startRow = currentRowNumber - AppConstants.LAST_FOUR_VALUES_HOUR;
                    break;

                case WorksheetType.WorksheetFifteenMinute:
                    startRow = currentRowNumber - AppConstants.LAST_FOUR_VALUES_FIFTEEN_MIN;
                    break;

                default:
                    // Only the four listed worksheet types are supported; any other throws before
                    // any row is read.
                    throw new ArgumentException("Unknown worksheet type");
            }
            var endRow = currentRowNumber - 1;

            try
            {
                var lastEntries = new List<LastEntryDataModel>();
                // number is the 1-based slot position handed to CalculateLastFourSlots.
                int number = 1;
                for (var rowNum = startRow; rowNum <= endRow; rowNum++)
                {
                    var lastEntry = new LastEntryDataModel();
                    CellData cellData = null;
                    if (lastRows != null && lastRows.Items != null && lastRows.Items.Count > 0)
                    {
                        lastRows.Items.TryGetValue(rowNum, out Row row);
                        cellData = row.GetLatestCellData(wSRowModel.ColumnNumber);
                        // Each row number is turned into its local time by the SDK date helper for
                        // the worksheet type, and that time becomes the entry's timestamp.
                        var wimsLocalTime = DateTimeHelper.GetWimsLocalTime(rowNum, AppUtils.ConvertToSdkWorksheetType(wSRowModel.WorkSheetType));
                        if (row != null && cellData != null)
                        {
                            lastEntry.LastEntryWorksheetType = wSRowModel.WorkSheetType;
                            lastEntry.IsNumeric = wSRowModel.IsNumeric;
                            // Empty stored strings become the "----" placeholder.
                            lastEntry.LastStringValue = string.IsNullOrEmpty(cellData.StringValue) ? "----" : cellData.StringValue;

                            // The unit label comes from the unit stored on that historic cell
                            // data, not from the column's current display unit.
                            var unit = await _unitService.GetUnitByIntIdAsync(cellData.UnitId);
                            string localizationLastDisplayUnit = string.Empty;
                            if (unit != null)
                            {
                                localizationLastDisplayUnit = _languageService.GetTranslationByKey(TranslationKeys.UNIT_SHORT, unit.I18NKeyAbbreviation);
                                if (string.IsNullOrEmpty(localizationLastDisplayUnit))
                                {
                                    localizationLastDisplayUnit = _languageService.GetTranslationByKey(TranslationKeys.UNIT_LONG, unit.I18NKey);
                                    if (string.IsNullOrEmpty(localizationLastDisplayUnit))
                                    {
                                        localizationLastDisplayUnit = unit.I18NKeyAbbreviation;
                                    }
                                }
                            }
                            lastEntry.LastDisplayUnitId = cellData.UnitId;
                            lastEntry.LocalizationLastDisplayUnit = localizationLastDisplayUnit;
                            lastEntry.LastModifiedDateTime = wimsLocalTime;
                        }
                        else
                        {
                            lastEntry.LastEntryWorksheetType = wSRowModel.WorkSheetType;
                            lastEntry.LastStringValue = "----";
                            lastEntry.LastModifiedDateTime =  wimsLocalTime;
                        }
                    }
                    else
                    {
                        lastEntry.LastEntryWorksheetType = wSRowModel.WorkSheetType;
                        lastEntry.LastStringValue = "----";
                        lastEntry.LastModifiedDateTime = CalculateLastFourSlots(selectedDate, wSRowModel.WorkSheetType, number);
                    }

                    // Only entries backed by cell data with a real value are kept, so placeholder
                    // entries never reach the result.
                    if (lastEntry != null && cellData != null && lastEntry.LastStringValue != "----")
                    {
                        lastEntries.Add(lastEntry);
                    }
                    number++;
                    cellData = null;
                }
                // Keeps at most the last four kept entries, the ones nearest the current row; six
                // kept entries, for example, skip the first two.
                return lastEntries.Skip(Math.Max(0, lastEntries.Count() - 4)).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ProcessLastEntriesLimitsValidation(WSRowModel wsRowModel, LastEntryDataModel lastEntryData, double inputValue)
        {
            // No limits means the entry is shown in dark grey.
            if (wsRowModel.Limits != null && wsRowModel.Limits.Count > 0)
            {
                List<EnumLimit> listCountLogicColorResult = new List<EnumLimit>();
                foreach (var limit in wsRowModel.Limits)
                {
                    // The date window is checked against the edited row's number, not the history
                    // entry's row.
                    bool isWithInDate = AppUtils.EvaluateLimitsWithInDate(limit.LimitTimeWindow, wsRowModel.WorkSheetType, wsRowModel.RowNumber);
                    // A limit counts only when the value satisfies both its low and its high
                    // comparison.
                    bool isWithInLimit = AppUtils.EvaluateLimitsExpression(limit.LowOperation, inputValue, limit.LowValue) && AppUtils.EvaluateLimitsExpression(limit.HighOperation, inputValue, limit.HighValue);

                    if (isWithInDate && isWithInLimit)
                    {
                        // Alarm and regulatory limits count as alarm and paint red, near limits
                        // and warnings count as warning and paint yellow, and goals paint green;
                        // an unknown limit paints dark grey but is not counted.
                        switch (limit.EnumLimit)
                        {
                            case EnumLimit.LimitHighalarm:
                            case EnumLimit.LimitLowalarm:
                            case EnumLimit.LimitRegulatory:
                                listCountLogicColorResult.Add(EnumLimit.LimitHighalarm);
                                lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("RedColor");
                                break;
                            case EnumLimit.LimitHighnear:
                            case EnumLimit.LimitLownear:
                            case EnumLimit.LimitWarning:
                                listCountLogicColorResult.Add(EnumLimit.LimitWarning);
                                lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("YellowColor");
                                break;
                            case EnumLimit.LimitGoal:
                                listCountLogicColorResult.Add(EnumLimit.LimitGoal);
                                lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("GreenColor");
                                break;
                            case EnumLimit.LimitUnknown:
                                lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("DarkGreyColor");
                                break;
                        }
                    }
                }
                // With two or more counted matches the most severe wins, alarm over warning over
                // goal, so a high alarm plus a goal gives red. With exactly one match the colour
                // set in the loop stays, and with none the entry's existing colour is left
                // unchanged.
                if (listCountLogicColorResult.Count > 1)
                {
                    if (listCountLogicColorResult.Any(x => x == EnumLimit.LimitHighalarm))
                    {
                        lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("RedColor");
                    }
                    else if (listCountLogicColorResult.Any(x => x == EnumLimit.LimitWarning))
                    {
                        lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("YellowColor");
                    }
                    else if (listCountLogicColorResult.Any(x => x == EnumLimit.LimitGoal))
                    {
                        lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("GreenColor");
                    }
                    else
                    {
                        lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("DarkGreyColor");
                    }
                }
            }
            else
            {
                lastEntryData.FormattedLastStringValueTextColor = (Color)AppUtils.GetResourceValue("DarkGreyColor");
            }
        }

        /// <summary>
        /// Get row number by DateTime
        /// </summary>
        /// <param name="wimsLocalTime"> DateTime </param>
        /// <param name="worksheetType"> Worksheet type </param>
        /// <returns> Row number </returns>
        public uint GetRowNumberByDateTime(DateTime wimsLocalTime, WorksheetType worksheetType)
        {
            // Converts the app enum, then lets the SDK date helper compute the row index for that
            // local time and period.
            var wsType = AppUtils.ConvertToSdkWorksheetType(worksheetType);
            return DateTimeHelper.GetRowNumber(wimsLocalTime, wsType);
        }

        #region Private methods
        /// <summary>
        /// GetRowByStartRow
        /// </summary>
        public Row GetRowByStartRow(Rows rows)
        {
            // Takes the first key in the map; an empty map has no entry for the default key 0, so
            // the result is null.
            var key = rows.Items.Keys.FirstOrDefault();
            rows.Items.TryGetValue(key, out Row item);
            return item;
        }

        /// <summary>
        /// Calculate the last entries timestamp
        /// </summary>
        /// <param name="selectedDate"></param>
        /// <param name="worksheetType"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        private DateTime? CalculateLastFourSlots(DateTime selectedDate, WorksheetType worksheetType, int number)
        {
            DateTime? nextTime = null;
            switch (worksheetType)
            {
                // SUBTRACT 31 Days
                case WorksheetType.WorksheetDaily:
                    // Daily: slot n is n days after the date 31 days back, so slot 1 is 30 days
                    // before selectedDate.
                    DateTime selectedDatewith31Days = selectedDate.AddDays(-31);
                    nextTime = selectedDatewith31Days.AddDays(number);
                    break;

                // SUBTRACT 20 Hours   
                case WorksheetType.WorksheetFourHour:
                    // A TimeSpan built from the full ticks exposes the time of day through Hours;
                    // integer division floors it to a 4-hour block, so 13:40 becomes 12:00.
                    var timeWhole = new TimeSpan(selectedDate.Ticks);
                    int preFourhourRoundOff = (int)(timeWhole.Hours / 4) * 4;
                    var selectedDateWithRoundedOf = new DateTime(selectedDate.Year, selectedDate.Month, selectedDate.Day, preFourhourRoundOff, 0, 0);
                    // Back 20 hours, then forward 4 hours per slot: from 12:00, slot 1 is 20:00
                    // the previous day and slot 5 is back at 12:00.
                    var lastselectedDateWithRoundedOf = selectedDateWithRoundedOf.AddHours(-20);
                    nextTime = lastselectedDateWithRoundedOf.AddHours(number * 4);
                    break;

                // SUBTRACT 5 Hours
                case WorksheetType.WorksheetHour:
                    if (selectedDate.Minute >= 0)
                    {
                        // Hourly: 5 hours back, then one hour per slot, so slot 1 is 4 hours
                        // before selectedDate.
                        var selectedDatewith5Hours = selectedDate.AddHours(-5);
                        nextTime = selectedDatewith5Hours.AddHours(number);
                    }
                    break;

                case WorksheetType.WorksheetFifteenMinute:
                    // Quarter-hour: on an exact quarter the rounded time goes back 75 minutes,
                    // otherwise 90 minutes, then forward 15 minutes per slot; if the rounded value
                    // is 10:00, slot 1 is 9:00 in the first case and 8:45 in the second.
                    if (selectedDate.Minute % 15 == 0)
                    {
                        var selectedDateWithRoundedOfTo5Hours = DateTimeUtils.RoundUp(selectedDate, TimeSpan.FromMinutes(15));
                        var preselectedDateWithRoundedOfTo5Hours = selectedDateWithRoundedOfTo5Hours.AddHours(-1.25);
                        nextTime = preselectedDateWithRoundedOfTo5Hours.AddMinutes(number * 15);
                    }
                    else
                    {
                        var selectedDateWithRoundedOf5atHours = DateTimeUtils.RoundUp(selectedDate, TimeSpan.FromMinutes(15));
                        nextTime = selectedDateWithRoundedOf5atHours.AddHours(-1.5).AddMinutes(number * 15);
                    }
                    break;

                // Default to daily method of decrementing
                default:
                    // Other types: 5 days back, then one day per slot.
                    var selectedDatewith5Days = selectedDate.AddDays(-5);
                    nextTime = selectedDatewith5Days.AddDays(number);
                    break;
            }
            return nextTime;
        }

        /// <summary>
        /// Get Last Four Rows CellData
        /// </summary>
        /// <param name="currentRowNumber">Current Row Number</param>
        /// <param name="twinRefId">Twin Reference Id</param>
        /// <param name="worksheetType">Worksheet Type</param>
        /// <param name="configurationViewId">Configuration View Id</param>
        /// <param name="selectedDate">selected Date</param>
        /// <param name="wSRowModel">WS Row Model</param>
        /// <returns> Returns Last Four Rows of CellData </returns>
        public async Task<ObservableCollection<LastEntryDataModel>> GetLastFourRowsCellDataAsync(uint currentRowNumber, string twinRefId, WorksheetType worksheetType, string configurationViewId, DateTime selectedDate, WSRowModel wSRowModel)
        {
            try
            {
                Rows lastRows;
                // Requests the same row window that ConvertLastFourRowsToWSRowAsync scans, through
                // GetRowsBySdkAsync, so that method's choice between server rows, pending overlays
                // and cached rows applies.
                switch (worksheetType)
                {
                    case WorksheetType.WorksheetDaily:
                        lastRows = await GetRowsBySdkAsync(twinRefId, worksheetType, currentRowNumber - AppConstants.LAST_FOUR_VALUES_DAY, currentRowNumber - 1, configurationViewId);
                        break;

                    case WorksheetType.WorksheetFourHour:
                        lastRows = await GetRowsBySdkAsync(twinRefId, worksheetType, currentRowNumber - AppConstants.LAST_FOUR_VALUES_FOUR_HOUR, currentRowNumber - 1, configurationViewId);
                        break;

                    case WorksheetType.WorksheetHour:
                        lastRows = await GetRowsBySdkAsync(twinRefId, worksheetType, currentRowNumber - AppConstants.LAST_FOUR_VALUES_HOUR, currentRowNumber - 1, configurationViewId);
                        break;

                    case WorksheetType.WorksheetFifteenMinute:
                        lastRows = await GetRowsBySdkAsync(twinRefId, worksheetType, currentRowNumber - AppConstants.LAST_FOUR_VALUES_FIFTEEN_MIN, currentRowNumber - 1, configurationViewId);
                        break;

                    default:
                        throw new ArgumentException("Unknown worksheet type");
                }

                var lastPeriodRows = await ConvertLastFourRowsToWSRowAsync(lastRows, currentRowNumber, selectedDate, wSRowModel);

                // Callers get null instead of an empty collection when no history entry has a
                // value.
                if (lastPeriodRows == null || lastPeriodRows.Count == 0)
                {
                    return null;
                }
                else
                {
                    return new ObservableCollection<LastEntryDataModel>(lastPeriodRows);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Manage and save ColumnStorageState
        /// </summary>
        /// <param name="twinReferenceId">twin Reference Id</param>
        /// <param name="rowNumber">Row Number</param>
        /// <param name="columnNumber">Column Number</param>
        /// <param name="storageStateType">Storage State</param>
        /// <returns></returns>
        public async Task<bool> SaveColumnStorageState(string twinReferenceId, uint rowNumber, uint columnNumber, StorageStateType storageStateType)
        {
            // One record per twin, row, column and user; row and column numbers are cast to int,
            // so they are expected to fit in the int range. The database call's result is returned
            // unchanged.
            var columnRowStorageStateData = new ColumnStorageStateModel
            {
                RowNumber = (int)rowNumber,
                ColumnNumber = (int)columnNumber,
                TwinReferenceId = twinReferenceId,
                UserId = _essentialService.UserId,
                StorageState = storageStateType
            };
            return await _rioDatabase.SaveColumnStorageState(columnRowStorageStateData);
        }

        /// <summary>
        /// Get the storage State
        /// </summary>
        /// <param name="wsRowModel">WS RowModel</param>
        /// <returns>Return StorageState</returns>
        public async Task<StorageStateType> GetColumnStorageState(WSRowModel wsRowModel)
        {
            try
            {
                // The lookup uses the model's twin, row and column; the user id is not passed
                // here.
                var storageState = await _rioDatabase.GetColumnStorageState(wsRowModel.TwinReferenceId, wsRowModel.RowNumber, wsRowModel.ColumnNumber);
                return storageState;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Update the Y values for ChartEntries
        /// </summary>
        /// <param name="Values">Y Values</param>
        /// <returns>Return Ordered List</returns>
        private List<double> UpdateChartEntriesByValueDistance(List<double> values)
        {
            // Shifts the values so the smallest maps to 40 and multiplies the gaps by 20: [3, 5,
            // 8] gives [40, 80, 140]. A negative minimum is widened by one first, so [-2, 1] gives
            // [60, 120]. Min needs a non-empty list, which the caller checks before calling.
            var minValue = values.Min();
            if (minValue < 0)
            {
                minValue -= 1;
                values = values.Select(x => (((x + Math.Abs(minValue)) + 2) * 20)).ToList();
            }
            else
            {
                values = values.Select(x => ((x - minValue) + 2) * 20).ToList();
            }
            return values;
        }
        #endregion Private methods
    }
}
