/*
 * Looks up a unit by its integer id in the SDK library cache. When the cache's unit list is
 * missing or empty and the app is not in offline mode, the list is first filled from the library
 * API. The result is null when offline with an empty cache, or when the cache object itself is
 * null.
 */
using System;
using System.Threading.Tasks;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using ONE.Models.CSharp;

namespace LorlaNor.Services
{
    public class UnitService : IUnitService
    {
        private readonly LorlaNor.Database.IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IEssentialService _essentialService;

        public UnitService(NormetoClarosSDKManager normetoClarosSDKManager, IDatabase database, IEssentialService essentialService)
        {
            _rioDatabase = database ?? throw new ArgumentNullException("Null database injection in UnitService");
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in UnitService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in UnitService");
        }

        public async Task<ONE.Models.CSharp.Unit> GetUnitByIntIdAsync(uint intId)
        {
            ONE.Models.CSharp.Unit unit = null;

            // The cache is fetched again for each check. If it is null or holds no units, the
            // lookup goes to the server; otherwise it is answered from the cache alone.
            if (clarosSDKManager.GetLibaryCache() == null || clarosSDKManager.GetLibaryCache().Units == null || clarosSDKManager.GetLibaryCache().Units.Count == 0)
            {
                if (!_essentialService.IsOfflineMode())
                {
                    var Units = await clarosSDKManager.GetLibraryApi().GetUnitsAsync();

                    // The cache is read again after the download. If it is null, the downloaded
                    // units are dropped and null is returned.
                    var libraryCache = clarosSDKManager.GetLibaryCache();
                    if (libraryCache != null)
                    {
                        // Storing the downloaded list lets later calls find units in the cache
                        // without going to the server.
                        libraryCache.Units = Units;

                        unit = libraryCache.GetUnit(intId);
                    }
                }
            }
            else
            {
                unit = clarosSDKManager.GetLibaryCache().GetUnit(intId);
            }

            return unit;
        }
    }
}
