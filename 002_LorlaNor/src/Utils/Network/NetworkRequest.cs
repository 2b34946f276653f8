/*
 * Describes one HTTP call for NetworkService: the endpoint, the bearer token, whether that token
 * is sent, and a body given either as form fields or as JSON text. The constructor is private, so
 * requests come from the nested Builder; each of its setters returns the builder so calls chain,
 * and Build then copies its fields into a new request. Endpoint, id and token are fixed once
 * built, while Body and PlainJsonBody remain public writable fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorlaNor.Utils.Network
{
    public class NetworkRequest
    {
        public int RequestId { get; }

        public string ApiEndPoint { get; }

        public Dictionary<string, string> Body;
        public string PlainJsonBody;
        private readonly string AuthenticationToken;

        /// <summary>
        /// The constructor always overwrites this initializer; the builder's own default of true is
        /// what applies when SetAuthenticationRequired is never called.
        /// </summary>
        private bool AuthenticationRequired = true;

        private NetworkRequest(int requestId, string apiEndPoint, string authorizationToken,
            bool authenticationRequired, Dictionary<string, string> body, string plainJsonBody)
        {
            ApiEndPoint = apiEndPoint;
            AuthenticationToken = authorizationToken;
            AuthenticationRequired = authenticationRequired;
            Body = body;
            PlainJsonBody = plainJsonBody;
            RequestId = requestId;
        }

        public string GetAuthorizationToken()
        {
            return AuthenticationToken;
        }

        public bool IsAuthenticationRequired()
        {
            return AuthenticationRequired;
        }

        public class Builder
        {
            private readonly int RequestId;
            private string ApiEndPoint;
            private bool AuthenticationRequired = true;
            private string AuthenticationToken;
            private Dictionary<string, string> Body;
            private string PlainJsonBody;

            /// <summary>
            /// The id is only stored on the request; NetworkService never reads it.
            /// </summary>
            public Builder(int id)
            {
                RequestId = id;
            }

            public Builder SetApiEndPoint(string apiEndPoint)
            {
                ApiEndPoint = apiEndPoint;
                return this;
            }

            public Builder SetAuthenticationRequired(bool authenticationRequired)
            {
                AuthenticationRequired = authenticationRequired;
                return this;
            }

            public Builder SetAuthorizationToken(string token)
            {
                AuthenticationToken = token;
                return this;
            }

            public Builder SetBody(Dictionary<string, string> body)
            {
                Body = body;
                return this;
            }

            public Builder SetPlainJsonBody(object body)
            {
                // The body is serialized at once, so later changes to the object don't reach the
                // request; PostRequest sends this text only when isFormUrlEncoded is false.
                PlainJsonBody = JsonConvert.SerializeObject(body);
                return this;
            }

            public NetworkRequest Build()
            {
                // No field is checked: an unset endpoint stays null, and building twice gives two
                // requests that share one Body dictionary.
                var request = new NetworkRequest(RequestId, ApiEndPoint, AuthenticationToken,
                    AuthenticationRequired, Body, PlainJsonBody);
                return request;
            }
        }
    }
}
