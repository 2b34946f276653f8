/*
 * Persists a signed-in user's session and profile in the LoginUserInfo table. It holds user and
 * tenant ids, names, email, login method, an access token with its expiry as both a DateTime and a
 * string, terms acceptance and a one-time cache flag. No column is NOT NULL, and DateTime fields
 * hold DateTime.MinValue if never set.
 */
using LorlaNor.Enums;
using SQLite;
using System;

namespace LorlaNor.Database.Models
{
    [Table("LoginUserInfo")]
    public class LoginUserInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string UserId { get; set; }

        public string EnvironmentName { get; set; }

        public string UserName { get; set; }

        public LoginMethodType LoginMethod { get; set; }

        public string AccessToken { get; set; }

        public DateTime TokenExpirationTime { get; set; }

        public string TokenExpiresIn { get; set; }

        public string TenantId { get; set; }

        public string TenantName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public bool IsAcceptedTCs { get; set; }

        public bool IsDataCachedOneTime { get; set; }

        public DateTime LastLogInTime { get; set; }
    }
}
