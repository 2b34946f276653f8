/*
 * Carries the username, password and chosen login method for one sign-in.
 */
using LorlaNor.Enums;

namespace LorlaNor.UIModels.Login
{
    public class LoginInfoModel
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public LoginMethodType LoginMethod { get; set; }
    }
}
