/*
 * Fills the global I18NKeyHelper list with translation keys. It prefers keys already held in the
 * SDK manager's library cache and fetches the mobile key set from the library API only when the
 * cache has none and the device is online.
 */
using System;
using System.Threading.Tasks;
using ONE.Common.Library;
using LorlaNor.Database;
using LorlaNor.Services.Interface;

namespace LorlaNor.Services
{
    public class LanguageService : ILanguageService
    {
        private readonly IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IEssentialService _essentialService;

        public LanguageService(NormetoClarosSDKManager normetoClarosSDKManager, IDatabase database, IEssentialService essentialService)
        {
            _rioDatabase = database ?? throw new ArgumentNullException("Null database injection in LanguageService");
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in LanguageService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in LanguageService");
        }

        public async Task GetLatestI18nKeys(string language)
        {
            // The cache counts as empty when it is null, its key list is null, or the list has no
            // entries. Offline with an empty cache, the helper list is left unchanged.
            if (clarosSDKManager.GetLibaryCache() == null || clarosSDKManager.GetLibaryCache().I18Nkeys == null || clarosSDKManager.GetLibaryCache().I18Nkeys.Count == 0)
            {
                if (!_essentialService.IsOfflineMode())
                {
                    I18NKeyHelper.I18NKeyList = await clarosSDKManager.GetLibraryApi().GetMobilei18nKeysAsync(language);
                    // Writes the fetched keys back into the library cache so the next call takes
                    // the cached branch.
                    clarosSDKManager.GetLibaryCache().I18Nkeys = I18NKeyHelper.I18NKeyList;
                }
            }
            else
            {
                I18NKeyHelper.I18NKeyList = clarosSDKManager.GetLibaryCache().I18Nkeys;
            }
        }

        /// <summary>
        /// Turns the helper's empty-string result into null, so callers test for a missing
        /// translation with a null check.
        /// </summary>
        public string GetTranslationByKey(string type, string key)
        {
            if (I18NKeyHelper.GetValue(type, key) == string.Empty)
            {
                return null;
            }
            return I18NKeyHelper.GetValue(type, key);
        }
    }
}
