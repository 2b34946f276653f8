/*
 * Picks the text to show for an error reply: ErrorDescription first, then Message, then a fixed
 * fallback. Empty strings count as missing, so an empty description with the message "Bad row"
 * gives "Bad row".
 */
using Newtonsoft.Json;
using LorlaNor.UIModels.Base;

namespace LorlaNor.Utils.Network
{
    public class NetworkUtils
    {
        public static string GetErrorDescription(ErrorBaseModel errorBaseModel)
        {
            if (!string.IsNullOrEmpty(errorBaseModel.ErrorDescription))
            {
                return errorBaseModel.ErrorDescription;
            }

            if (!string.IsNullOrEmpty(errorBaseModel.Message))
            {
                return errorBaseModel.Message;
            }

            return "Something went wrong!";
        }
    }
}
