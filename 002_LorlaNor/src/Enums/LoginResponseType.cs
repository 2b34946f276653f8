/*
 * Login outcomes numbered from 1, Offline=1 through Error=5, so default value 0 matches no member.
 */
namespace LorlaNor.Enums
{
    public enum LoginResponseType
    {
        Offline = 1,
        Unauthenticated,
        OnlineSuccess,
        OnlineFailure,
        Error
    }
}
