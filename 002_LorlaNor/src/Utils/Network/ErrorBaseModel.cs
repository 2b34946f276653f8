/*
 * Error fields a reply may carry; RowsResponse and LoginAccessTokenModel derive from it, so
 * NetworkUtils.GetErrorDescription can read an error from either.
 */
using Newtonsoft.Json;
using LorlaNor.UIModels.Base;

namespace LorlaNor.Utils.Network
{
    public class ErrorBaseModel : BaseModel
    {
        [JsonProperty("error")] public string Error { get; set; }

        [JsonProperty("error_description")] public string ErrorDescription { get; set; }

        [JsonProperty("statusCode")] public int StatusCode { get; set; }

        [JsonProperty("message")] public string Message { get; set; }
    }
}
