/*
 * Supplies the list of digital twins and the user's last selected plant. GetDigitalTwinsDataAsync
 * reads twins for the current user from the local database. Only when none are stored and the app
 * is online does it ask the SDK digital-twin API for descendants. GetDigitalTwinItemsModels maps
 * that list to UI models. Reading or storing the last selected plant also makes that plant's
 * stored cache the SDK's current operation, through the operation cache service.
 */
using ONE.Models.CSharp;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Services  
{
    public class PlantService : IPlantService
    {
        private readonly IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IOperationCacheService _operationCacheService;
        private readonly IEssentialService _essentialService;
        public PlantService(NormetoClarosSDKManager normetoClarosSDKManager,
            IDatabase database,
            IOperationCacheService operationCacheService,
            IEssentialService essentialService)
        {
            _rioDatabase = database ?? throw new ArgumentNullException($"Null {nameof(database)} injection in {nameof(PlantService)}");
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException($"Null {nameof(NormetoClarosSDKManager)} injection in {nameof(PlantService)}");
            _operationCacheService = operationCacheService ?? throw new ArgumentNullException($"Null {nameof(OperationCacheService)} injection in {nameof(PlantService)}");
            _essentialService = essentialService ?? throw new ArgumentNullException($"Null {nameof(EssentialService)} injection in {nameof(PlantService)}");
        }

        /// <summary>
        /// Retrieve the digital twin data from local DB; if the local DB is empty 
        /// and the app is online, this function will retrieve data from API.
        /// </summary>
        /// <returns>List of DigitalTwins data</returns>
        public async Task<List<DigitalTwin>> GetDigitalTwinsDataAsync()
        {
            List<DigitalTwin> digitalTwins = new List<DigitalTwin>();
            // If no last-logged-in user exists for the current environment name, an empty list is
            // returned and neither the stored twins nor the API are queried.
            var currentUserInfo = await _rioDatabase.GetLastLoggedInUserInfo(_essentialService.CurrentEnvironementName);
            if (currentUserInfo == null)
            {
                return digitalTwins;
            }

            digitalTwins = await _rioDatabase.GetDigitalTwinsByUserIdAsync(_essentialService.UserId);
            if (digitalTwins == null || digitalTwins.Count == 0)
            {
                // In offline mode with nothing stored, the database result is returned unchanged.
                if (!_essentialService.IsOfflineMode())
                {
                    // Descendants are requested for the user's tenant under a fixed twin reference
                    // id. The result is returned but not written to the database here.
                    digitalTwins = await clarosSDKManager.GetDigitalTwinApi().GetDescendantsAsync(currentUserInfo.TenantId, "e5d5ea04-64da-49c7-8887-7c6039ba239b");
                }
            }

            return digitalTwins;
        }

        public async Task<List<DigitalTwinItemsModel>> GetDigitalTwinItemsModels()
        {
            List<DigitalTwinItemsModel> digitalTwinItemsModels = new List<DigitalTwinItemsModel>();
            var digitalTwins = await GetDigitalTwinsDataAsync();
            foreach (var digitalTwin in digitalTwins)
            {
                // Id is cast to int, and the twin's Name becomes PlantName. The other fields are
                // copied as they are.
                DigitalTwinItemsModel digitalTwinItemsModel = new DigitalTwinItemsModel()
                {
                    Id = (int)digitalTwin.Id,
                    TwinReferenceId = digitalTwin.TwinReferenceId,
                    ParentTwinReferenceId = digitalTwin.ParentTwinReferenceId,
                    PlantName = digitalTwin.Name,
                    ParentId = digitalTwin.ParentId,
                    SortOrder = digitalTwin.SortOrder
                };
                digitalTwinItemsModels.Add(digitalTwinItemsModel);
            }
            return digitalTwinItemsModels;
        }

        public async Task<LastSelectedPlant> GetLastSelectedPlantByUserId(string userId)
        {
            var lastSelectedPlant = await _rioDatabase?.GetLastSelectedPlantByUserIdAndEnvironment(userId, _essentialService.EnvironmentId);
            // When no plant is stored, a null twin reference id is passed to
            // SetCurrentOperationData, which then finds nothing and leaves the current operation
            // as it was.
            await _operationCacheService.SetCurrentOperationData(lastSelectedPlant?.TwinReferenceId);
            return lastSelectedPlant;
        }

        public async Task<bool> StoreLastSelectedPlantToDb(DigitalTwinItemsModel selectedPlant)
        {
            // The current SDK operation is switched before the record is saved, so it changes even
            // if the save reports false.
            await _operationCacheService.SetCurrentOperationData(selectedPlant?.TwinReferenceId);
            return await _rioDatabase.UpdateOrCreateLastSelectedPlantAsync(ConvertFromDigitalTwinItemsModelToLastSelectedPlantRecord(selectedPlant));
        }

        /// <summary>
        /// A missing Id becomes 0 through GetValueOrDefault. The user and environment ids come from
        /// the essential service, not from the selected plant.
        /// </summary>
        private LastSelectedPlant ConvertFromDigitalTwinItemsModelToLastSelectedPlantRecord(DigitalTwinItemsModel selectedPlant)
        {
            return new LastSelectedPlant
            {
                UserId = _essentialService.UserId,
                TwinReferenceId = selectedPlant.TwinReferenceId,
                PlantId = selectedPlant.Id.GetValueOrDefault(),
                PlantName = selectedPlant.PlantName,
                EnvironmentId = _essentialService.EnvironmentId
            };
        }

        public async Task<bool> DeleteAllLastSelectedPlantsFromDbByUserIdAndTwinRefId(string userId, string twinRefId)
        {
            // Rows are selected by userId and the current environment id.
            return await _rioDatabase.DeleteAllLastSelectedPlantsByUserIdAndEnvironmentIdAsync(userId, _essentialService.EnvironmentId);
        }
    }
}
