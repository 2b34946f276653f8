using ONE.Models.CSharp;

using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.UIModels.Dashboard;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    /// <summary>
    /// Declares worksheet definition lookup, last-selected worksheet type storage, and
    /// configuration loading and storing. It also converts between database records and UI data
    /// models. Configuration loading is steered by three flags: isOnline, shouldRefetch and
    /// hasLocalWorksheet.
    /// </summary>
    public interface IWorksheetService
    {
        Task<WorksheetDefinition> GetWorkSheetDefinitionAsync(string twinReferenceId, WorksheetType worksheetType);
        /// <summary>
        /// Stores both the type and an int index, but GetLastSelectedWsTypeAsync reads back only an
        /// int.
        /// </summary>
        Task<bool> InsertOrReplaceLastSelectedWsTypeAsync(string userId, WorksheetType type, int index);
        Task<int> GetLastSelectedWsTypeAsync(string userId);
        Task<bool> DeleteAllLastSelectedWsTypeFromDbByUserId(string userId);
        Task<List<WorksheetConfigurationRecord>> GetAllConfigurationsByUserId(string userId);
        Task<List<ConfigurationDataModel>> GetConfigurations(string twinReferenceId, bool isOnline, bool shouldRefetch, bool hasLocalWorksheet);
        Task<List<ConfigurationDataModel>> GetConfigurationsFromLocalDbAsync(string twinReferenceId);
        Task BulkInsertOrReplaceConfigurationAsync(string twinReferenceId, List<ConfigurationDataModel> records);
        Task InsertOrReplaceConfigurationAsync(string twinReferenceId, ConfigurationDataModel config, bool isFavorite);
        WorksheetConfigurationRecord ConvertWorksheetDataModelToWorksheetConfiguration(string twinReferenceId, ConfigurationDataModel model);
        /// <summary>
        /// Needs a localizationColumns string in addition to the record.
        /// </summary>
        ConfigurationDataModel ConvertWorksheetConfigurationToWorksheetDataModel(WorksheetConfigurationRecord configuration, string localizationColumns);
        /// <summary>
        /// Parses the input date as a string and aligns it to the worksheet type's interval.
        /// </summary>
        DateTime ConvertDateTimeToWorksheetTypeDate(string inputDateTime, WorksheetType worksheetType);
        /// <summary>
        /// Synchronous lookup of a cell in a row by uint column number.
        /// </summary>
        Cell GetCell(Row row, uint columNumber);
    }
}
