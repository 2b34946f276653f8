/*
 * Declares a single call that fetches parameters from the SDK.
 */
using ONE.Models.CSharp;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface IParamService
    {
        Task<List<Parameter>> GetParametersFromSdkAsync();
    }
}
