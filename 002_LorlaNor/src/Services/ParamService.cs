/*
 * Fetches the parameter list from the SDK library API, mirrors it into the local database for the
 * current environment, and returns the SDK's list to the caller. Stored parameters are replaced
 * only when the SDK returns at least one parameter. A null or empty result leaves the stored rows
 * untouched and is returned as it is.
 */
using ONE.Models.CSharp;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LorlaNor.Services
{
    public class ParamService : IParamService
    {
        private readonly IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IEssentialService _essentialService;

        public ParamService(
            NormetoClarosSDKManager normetoClarosSDKManager,
            IDatabase database,
            IEssentialService essentialService)
        {
            _rioDatabase = database ?? throw new ArgumentNullException($"Null {nameof(database)} injection in {nameof(ParamService)}");
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException($"Null {nameof(NormetoClarosSDKManager)} injection in {nameof(ParamService)}");
            _essentialService = essentialService ?? throw new ArgumentNullException($"Null {nameof(EssentialService)} injection in {nameof(ParamService)}");
        }

        public async Task<List<Parameter>> GetParametersFromSdkAsync()
        {
            try
            {
                var parameters = await clarosSDKManager.GetLibraryApi().GetParametersAsync();
                if (parameters != null && parameters.Any())
                {
                    // Old rows for this environment are deleted before the insert; both are awaited.
                    await _rioDatabase.DeleteAllParametersByEnvironmentIdAsync(_essentialService.EnvironmentId);
                    // Each SDK parameter is mapped to a database row before the bulk insert.
                    // ConfigureAwait(false) means the return below may run off the captured
                    // context.
                    await _rioDatabase.BulkInsertParametersAsync(parameters.Select(p => ConvertParameterToDbModel(p)).ToList())
                        .ConfigureAwait(false);
                }
                return parameters;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// EnvironmentId comes from the essential service, not from the parameter, so each row is
        /// tied to the environment active at conversion time. IntId is narrowed with an explicit
        /// int cast, and the timestamp is local time as MM/dd/yyyy HH:mm:ss.
        /// </summary>
        private Database.Models.Parameter ConvertParameterToDbModel(Parameter parameter)
        {
            return new Database.Models.Parameter
            {
                ParamId = parameter.Id,
                IntId = (int)parameter.IntId,
                EnvironmentId = _essentialService.EnvironmentId,
                BaseUnitTypeId = parameter.BaseUnitTypeId,
                ParameterTypeId = parameter.ParameterTypeId,
                QuantityTypeId = parameter.QuantityTypeId,
                Description = parameter.Description,
                I18NKey = parameter.I18NKey,
                TenantId = parameter.TenantId,
                BaseChemicalFormTypeId = parameter.BaseChemicalFormTypeId,
                DefaultParameterOptionValueId = parameter.DefaultParameterOptionValueId,
                LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
            };
        }
    }
}
