/*
 * Keeps the SDK manager's library cache, covering translation keys, units, parameters and quantity
 * types, in step with a copy saved per environment in the local database. GetCacheData prefers the
 * saved copy and loads from the server only when nothing is saved and the device is online.
 * ReloadCacheData always loads from the server. Either way, SetCacheData parses the string, copies
 * its parts into the SDK cache and I18NKeyHelper, and sets HasTranslation and IsLibraryCached.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using ONE.Common.Library;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Services.Interface;

namespace LorlaNor.Services
{
    public class LibraryCacheService : ILibraryCacheService
    {
        private readonly IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IEssentialService _essentialService;

        public LibraryCacheService(NormetoClarosSDKManager normetoClarosSDKManager, IEssentialService essentialService, IDatabase database)
        {
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in LibraryCacheService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in LibraryCacheService");
            _rioDatabase = database ?? throw new ArgumentNullException("Null database injection in LibraryCacheService");
        }

        public string GetLanguageSetting()
        {
            return CultureInfo.InstalledUICulture.Name;
        }

        public async Task ReloadCacheData()
        {
            SetCacheData(await LoadCacheData());
        }

        public async Task<string> LoadCacheData()
        {
            var language = GetLanguageSetting();
            // Loads for the device's installed UI culture and for two libraries given as one
            // comma-separated list.
            await clarosSDKManager.GetLibaryCache().LoadAsync(language, "NORMETO_MOBILE_RIO,NORMETO_FOUNDATION_LIBRARY");
            // The cache's string form is what gets saved in the database and what SetCacheData
            // later hands to Cache.Load.
            var libraryCacheString = clarosSDKManager.GetLibaryCache().ToString();
            // The string is saved only when non-null but is returned either way, keyed by the
            // current EnvironmentId.
            if (libraryCacheString != null)
            {
                var libraryCacheInfo = new LibraryCacheInfo
                {
                    EnvironmentId = _essentialService.EnvironmentId,
                    LibraryCacheData = libraryCacheString,
                    LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                };
                await _rioDatabase.UpdateOrCreateLibraryCacheAsync(_essentialService.EnvironmentId, libraryCacheInfo);
            }
            return libraryCacheString;
        }

        public async Task GetCacheData()
        {
            var libraryCacheString = await _rioDatabase.GetLibraryCacheByEnvironmentIdAsync(_essentialService.EnvironmentId);
            // With no saved copy and no connection, only HasTranslation is cleared; the SDK cache
            // and IsLibraryCached keep their earlier values.
            if (string.IsNullOrEmpty(libraryCacheString))
            {
                if (!_essentialService.IsOfflineMode())
                {
                    libraryCacheString = await LoadCacheData();
                    SetCacheData(libraryCacheString);
                }
                else
                {
                    _essentialService.HasTranslation = false;
                }
            }
            else
            {
                SetCacheData(libraryCacheString);
            }
        }

        private void SetCacheData(string libraryCacheString)
        {
            var cache = Cache.Load(libraryCacheString);
            // If parsing gives null, nothing is copied and both flags keep their earlier values.
            if (cache != null)
            {
                I18NKeyHelper.I18NKeyList = cache.I18Nkeys;
                clarosSDKManager.GetLibaryCache().I18Nkeys = cache.I18Nkeys;
                clarosSDKManager.GetLibaryCache().Units = cache.Units;
                clarosSDKManager.GetLibaryCache().Parameters = cache.Parameters;
                clarosSDKManager.GetLibaryCache().QuantityTypes = cache.QuantityTypes;
                // HasTranslation needs at least one key, while IsLibraryCached only needs non-null
                // keys, units and parameters, and QuantityTypes is not checked. For example, an
                // empty key list with units and parameters present gives HasTranslation false and
                // IsLibraryCached true.
                _essentialService.HasTranslation = cache.I18Nkeys != null && cache.I18Nkeys.Count > 0;
                _essentialService.IsLibraryCached = cache.I18Nkeys != null && cache.Units != null && cache.Parameters != null;
            }
        }
    }
}
