/*
 * Declares plant (digital twin) listing and the storing, reading and deleting of the last selected
 * plant for a user.
 */
using ONE.Models.CSharp;

using LorlaNor.Database.Models;
using LorlaNor.UIModels.Dashboard;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface IPlantService
    {
        Task<List<DigitalTwin>> GetDigitalTwinsDataAsync();
        Task<List<DigitalTwinItemsModel>> GetDigitalTwinItemsModels();
        /// <summary>
        /// Takes the UI model of the plant and reports success as a bool.
        /// </summary>
        Task<bool> StoreLastSelectedPlantToDb(DigitalTwinItemsModel selectedPlant);
        Task<LastSelectedPlant> GetLastSelectedPlantByUserId(string userId);
        /// <summary>
        /// Deletes by user id and twin reference id, whereas IDatabase deletes last-selected plants
        /// by user id and environment id.
        /// </summary>
        Task<bool> DeleteAllLastSelectedPlantsFromDbByUserIdAndTwinRefId(string userId, string twinRefId);
    }
}
