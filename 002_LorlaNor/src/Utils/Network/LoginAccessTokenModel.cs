/*
 * The reply to a login: the access token, its lifetime, the token type and the scope, plus
 * inherited error fields for a failed attempt.
 */
using Newtonsoft.Json;

namespace LorlaNor.Utils.Network
{
    public class LoginAccessTokenModel : ErrorBaseModel
    {
        [JsonProperty("access_token")] public string AccessToken { get; set; }

        [JsonProperty("expires_in")] public int ExpiresIn { get; set; }

        [JsonProperty("token_type")] public string TokenType { get; set; }

        [JsonProperty("scope")] public string Scope { get; set; }
    }
}
