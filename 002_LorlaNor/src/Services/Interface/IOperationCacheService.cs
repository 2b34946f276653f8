/*
 * Declares loading of operations, plus reading and setting cache data by twin reference id.
 */
using ONE.Operations;

using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface IOperationCacheService
    {
        Task LoadOperations();
        Task<OperationCache> GetOperationCacheData(string twinRefId);
        Task SetCurrentOperationData(string twinRefId);
    }
}
