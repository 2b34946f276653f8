using Microcharts;

using ONE.Models.CSharp;

using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.UIModels.Dashboard;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    /// <summary>
    /// Declares worksheet row operations: fetching rows from the SDK over a uint row range, mapping
    /// between SDK rows and UI row models, and saving. It also covers building chart entries and
    /// tracking where each column's value is stored. Row numbers are derived from a DateTime and a
    /// WorksheetType, so both must match the worksheet being edited. Saving returns a
    /// SaveRowsResponseType.
    /// </summary>
    public interface IRowService
    {
        /// <summary>
        /// Both fetches take the same twin id, worksheet type, start and end row, and view id.
        /// </summary>
        Task<Rows> GetRowsFromSdkForCachingAsync(string twinReferenceId, WorksheetType worksheetType, uint startRow, uint endRow, string viewId);
        Task<Rows> GetRowsBySdkAsync(string twinReferenceId, WorksheetType worksheetType, uint startRow, uint endRow, string viewId);
        /// <summary>
        /// Synchronous: maps a local time to a row number for the given worksheet interval.
        /// </summary>
        uint GetRowNumberByDateTime(DateTime wimsLocalTime, WorksheetType worksheetType);
        Row GetRowByStartRow(Rows rows);
        List<ChartEntry> GetColumnsForChart(WorksheetDefinition worksheetDefinition, WSRowModel wSRowModel);
        Task<string> GetTelemetryPath(string columnId, string twinRefId);
        /// <summary>
        /// Takes the input time as a string and a configuration view id, matching the keys
        /// IDatabase uses for stored rows.
        /// </summary>
        Task<SaveRowsResponseType> SaveRowsToDBorSDKAsync(string twinReferenceId, WorksheetType worksheetType, string inputDateTime, string configurationViewId, List<WSRowModel> wSRowModels);
        Task<bool> PostRowsBySdkAsync(string twinReferenceId, WorksheetType worksheetType, List<WSRowModel> wSRowModels);
        Rows ConvertWorksheetRowModelToClarosRows(List<WSRowModel> wSRowModels);
        /// <summary>
        /// Combines cached last entries with the current row number and selected date to build
        /// last-entry models.
        /// </summary>
        Task<List<LastEntryDataModel>> ConvertLastFourRowsToWSRowAsync(Rows lastEntries, uint currentRowNumber, DateTime selectedDate, WSRowModel wSRowModel);
        Task<WSRowModel> ConvertClarosRowToWorksheetRowModel(WorksheetDefinition worksheetDefinition, Rows rows, uint columnNumber, uint startRow);
        Task<ObservableCollection<LastEntryDataModel>> GetLastFourRowsCellDataAsync(uint currentRowNumber, string twinRefId, WorksheetType worksheetType, string configurationViewId, DateTime selectedDate, WSRowModel wSRowModel);
        /// <summary>
        /// The write takes explicit twin id, row and column, but the read below derives them from a
        /// WSRowModel.
        /// </summary>
        Task<bool> SaveColumnStorageState(string twinReferenceId, uint rowNumber, uint columnNumber, StorageStateType storageStateType);
        Task<StorageStateType> GetColumnStorageState(WSRowModel wsRowModel);
    }
}
