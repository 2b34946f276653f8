/*
 * Selects and reports the SDK platform environment. SetSdkEnvironment maps a display name to a
 * platform environment, switches the SDK manager to it and stores it in the local database. The
 * getters answer from the SDK manager when online. When offline mode is on, they answer from the
 * environment id kept in the database.
 */
using ONE.Utilities;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using System;
using System.Threading.Tasks;

namespace LorlaNor.Services
{
    public class PlatformService : IPlatformService
    {
        private readonly IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IEssentialService _essentialService;

        public PlatformService(
            NormetoClarosSDKManager normetoClarosSDKManager,
            IEssentialService essentialService,
            IDatabase database)
        {
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException($"Null {nameof(NormetoClarosSDKManager)} injection in {nameof(PlatformService)}");
            _essentialService = essentialService ?? throw new ArgumentNullException($"Null {nameof(EssentialService)} injection in {nameof(PlatformService)}");
            _rioDatabase = database ?? throw new ArgumentNullException($"Null {nameof(database)} injection in {nameof(PlatformService)}");
        }

        public async Task<PlatformEnvironment> GetSdkEnvironment()
        {
            // Offline, the id is read from the database first and is then used to look up the
            // stored environment record.
            if (_essentialService.IsOfflineMode())
            {
                var platformEnvId = await GetSdkEnvironmentId();
                return await _rioDatabase.GetEnvironmentOffline(platformEnvId);
            }
            return clarosSDKManager.GetEnvironment();
        }

        public async Task<int> GetSdkEnvironmentId()
        {
            if (_essentialService.IsOfflineMode())
            {
                return await  _rioDatabase.GetSdkEnvironmentIdOffline();
            }
            // Online, the id is the numeric value of the SDK environment's
            // PlatformEnvironmentEnum.
            return (int)clarosSDKManager.GetEnvironment().PlatformEnvironmentEnum;
        }

        public async Task<int> GetSdkEnvironmentIdFromName(string envName)
        {
            // Offline, envName plays no part and the stored id is returned.
            if (_essentialService.IsOfflineMode())
            {
                return await _rioDatabase.GetSdkEnvironmentIdOffline();
            }
            // Only the regional names and three aliases for one environment are accepted here. A
            // name such as "Stage", which SetSdkEnvironment accepts, throws InvalidCastException.
            // For example, "North America" gives the US_PRODUCTION value.
            return envName switch
            {
                "North America" => (int)EnumPlatformEnvironment.US_PRODUCTION,
                "Outside North America" => (int)EnumPlatformEnvironment.EU_PRODUCTION,
                "NORMETO North America" or "NORMETO US Production" or "ONE US Production" => (int)EnumPlatformEnvironment.NORMETO_US_PRODUCTION,
                _ => throw new InvalidCastException("Unknown Environment"),
            };
        }
        
        public async Task<string> SetSdkEnvironment(string platformName)
        {
            // Both full environment names and regional names are accepted, and a regional name
            // resolves to its production counterpart. For example, "Outside North America" and "EU
            // Production" both give EU_PRODUCTION. Any other name throws InvalidCastException
            // before anything changes.
            var platform = platformName switch
            {
                "Feature" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.FEATURE),
                "Sprint" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.SPRINT),
                "Integration" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.INTEGRATION),
                "Stage" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.STAGE),
                "US Production" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.US_PRODUCTION),
                "EU Production" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.EU_PRODUCTION),
                "NORMETO Feature" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.NORMETO_FEATURE),
                "NORMETO Integration" =>PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.NORMETO_INTEGRATION),
                "NORMETO Stage" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.NORMETO_STAGE),
                "NORMETO US Production" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.NORMETO_US_PRODUCTION),

                "North America" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.US_PRODUCTION),
                "Outside North America" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.EU_PRODUCTION),
                "NORMETO North America" => PlatformEnvironmentHelper.GetPlatformEnvironment(EnumPlatformEnvironment.NORMETO_US_PRODUCTION),
                _ => throw new InvalidCastException("Unknown Environment"),
            };


            // The SDK is switched before the record is stored, so a failed database write leaves
            // the SDK on the new environment.
            clarosSDKManager.SetClarosEnvironment(platform.PlatformEnvironmentEnum);
            await _rioDatabase.UpdateOrCreatePlatformEnvironmentAsync(platform);

            // Returns the enum member name, such as "EU_PRODUCTION", not the display name passed
            // in.
            return platform.PlatformEnvironmentEnum.ToString();
        }
    }
}
