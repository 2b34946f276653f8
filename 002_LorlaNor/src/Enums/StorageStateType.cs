/*
 * Marks where a column value is held: SqliteDB (0, the default) or Server.
 */
namespace LorlaNor.Enums
{
    public enum StorageStateType
    {
        SqliteDB,
        Server
    }
}
