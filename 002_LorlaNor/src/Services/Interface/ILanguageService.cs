/*
 * Fetches translation keys for a language and looks up a translation by type and key.
 */
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface ILanguageService
    {
        Task GetLatestI18nKeys(string language);
        string GetTranslationByKey(string type, string key);
    }
}
