/*
 * Declares setting the SDK environment by platform name and reading its id or its
 * PlatformEnvironment.
 */
using ONE.Utilities;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface IPlatformService
    {
        Task<string> SetSdkEnvironment(string platformName);
        Task<int> GetSdkEnvironmentId();
        Task<int> GetSdkEnvironmentIdFromName(string envName);
        Task<PlatformEnvironment> GetSdkEnvironment();
    }
}
