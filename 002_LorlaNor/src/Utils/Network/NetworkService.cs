/*
 * Sends GET and POST calls described by a NetworkRequest and turns each JSON reply into the
 * requested type R. Each call builds an HttpRequestMessage for the endpoint, adds a bearer header
 * when the request asks for one, sends it through the shared client and streams the body into
 * Json.NET. The status code is not looked at, so an error body is deserialized into R like any
 * other reply; reply types such as RowsResponse carry ErrorBaseModel fields for that case.
 */
using System;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.IO;
using System.Net.Http;

namespace LorlaNor.Utils.Network
{
    public class NetworkService<T>
    {
        /// <summary>
        /// Null JSON values are skipped, so those properties keep their initial values instead of
        /// being set to null.
        /// </summary>
        private static readonly JsonSerializer _serializer = new JsonSerializer()
        {
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Static fields belong to each closed generic type, so NetworkService&lt;A&gt; and
        /// NetworkService&lt;B&gt; each build and keep their own HttpClient and serializer.
        /// </summary>
        private static HttpClient _client;

        public static HttpClient Client
        {
            get
            {
                if (_client == null)
                {
                    _client = new HttpClient();
                    // The client is created on first read; NetworkConstants.EndPoints.BASE_URL
                    // must already hold an absolute URI, or the Uri constructor throws.
                    _client.BaseAddress = new Uri(NetworkConstants.EndPoints.BASE_URL);
                    // A call may wait up to ten minutes before HttpClient gives up and throws.
                    _client.Timeout = TimeSpan.FromMinutes(10);
                    _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                }

                return _client;
            }
        }

        public static async Task<R> GetRequest<R>(NetworkRequest networkRequest)
        {
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Get, networkRequest.ApiEndPoint))
                {
                    if (networkRequest.IsAuthenticationRequired())
                    {
                        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer",
                            networkRequest.GetAuthorizationToken());
                    }

                    using (var response = await Client.SendAsync(request))
                    {
                        return await DeserializeResponse<R>(response);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static async Task<R> PostRequest<R>(NetworkRequest networkRequest, bool isFormUrlEncoded = true)
        {
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, networkRequest.ApiEndPoint))
                {
                    // isFormUrlEncoded picks the body: true, the default, sends Body as form
                    // fields, and false sends PlainJsonBody as UTF-8 JSON; the other field is
                    // ignored.
                    if (isFormUrlEncoded)
                    {
                        // FormUrlEncodedContent throws on a null Body, so form posts need SetBody
                        // on the builder.
                        request.Content = new FormUrlEncodedContent(networkRequest.Body);
                        request.Content.Headers.ContentType =
                            new MediaTypeHeaderValue("application/x-www-form-urlencoded");
                    }
                    else
                    {
                        // StringContent throws on null text, so JSON posts need SetPlainJsonBody
                        // on the builder.
                        request.Content =
                            new StringContent(networkRequest.PlainJsonBody, Encoding.UTF8, "application/json");
                    }

                    if (networkRequest.IsAuthenticationRequired())
                    {
                        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer",
                            networkRequest.GetAuthorizationToken());
                    }

                    using (var response = await Client.SendAsync(request))
                    {
                        return await DeserializeResponse<R>(response);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static async Task<R> DeserializeResponse<R>(HttpResponseMessage response)
        {
            using (Stream s = await response.Content.ReadAsStreamAsync())
            using (var sr = new StreamReader(s))
            using (var reader = new JsonTextReader(sr))
            {
                return _serializer.Deserialize<R>(reader);
            }
        }
    }
}
