/*
 * Names how a login was started: default, remember-me, or biometrics.
 */
namespace LorlaNor.Enums
{
    public enum LoginMethodType
    {
        Default,
        RememberMe,
        Biometrics
    }
}
