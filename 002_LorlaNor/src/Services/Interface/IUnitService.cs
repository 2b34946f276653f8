using ONE.Models.CSharp;

using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface IUnitService
    {
        /// <summary>
        /// Looks up a unit by its integer id.
        /// </summary>
        Task<Unit> GetUnitByIntIdAsync(uint intId);
    }
}
