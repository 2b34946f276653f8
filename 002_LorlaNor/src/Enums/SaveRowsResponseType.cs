/*
 * Row save outcomes numbered from 1, Offline=1 through Error=5, so zero matches no member.
 */
namespace LorlaNor.Enums
{
    public enum SaveRowsResponseType
    {
        Offline = 1,
        Unauthenticated,
        OnlineSuccess,
        OnlineFailure,
        Error
    }
}
