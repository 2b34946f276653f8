using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface ISyncService
    {
        /// <summary>
        /// Sends every pending local row and note up to the server.
        /// </summary>
        Task SyncUpAllLocalDataToACOServer();
    }
}
