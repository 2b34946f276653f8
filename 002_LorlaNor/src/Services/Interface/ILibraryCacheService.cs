/*
 * Declares loading and reloading of cached library data, plus the language setting.
 */
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface ILibraryCacheService
    {
        string GetLanguageSetting();
        Task ReloadCacheData();
        Task<string> LoadCacheData();
        Task GetCacheData();
    }
}
