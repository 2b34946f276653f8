using System.Collections;
using System.Threading.Tasks;
using SQLite;

namespace LorlaNor.Extensions
{
    public static class SQLiteAsyncConnectionExtensions
    {
        /// <summary>
        /// Inserts or replaces every object; in one transaction when asked, so a failing row rolls
        /// the whole batch back. Returns the number of rows written.
        /// </summary>
        public static async Task<int> InsertOrReplaceAllAsync(this SQLiteAsyncConnection connection, IEnumerable objects, bool runInTransaction = true)
        {
            var count = 0;
            if (runInTransaction)
            {
                await connection.RunInTransactionAsync(db =>
                {
                    foreach (var item in objects)
                    {
                        count += db.InsertOrReplace(item);
                    }
                });
                return count;
            }

            foreach (var item in objects)
            {
                count += await connection.InsertOrReplaceAsync(item);
            }
            return count;
        }
    }
}
