// Stand-in for the WooCommerce REST client library: only what the program uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace WooCommerceNET
{
    public class RestAPI
    {
        readonly string url, key, secret;
        readonly bool authorizedHeader;
        readonly Func<string, string> serializeFilter, deserializeFilter;
        readonly Action<HttpWebRequest> requestFilter;
        static readonly JsonSerializerSettings json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Culture = CultureInfo.InvariantCulture };

        public RestAPI(string url, string key, string secret, bool authorizedHeader = true, Func<string, string> jsonSerializeFilter = null,
            Func<string, string> jsonDeserializeFilter = null, Action<HttpWebRequest> requestFilter = null)
        {
            this.url = url.EndsWith("/") ? url : url + "/";
            this.key = key;
            this.secret = secret;
            this.authorizedHeader = authorizedHeader;
            serializeFilter = jsonSerializeFilter;
            deserializeFilter = jsonDeserializeFilter;
            this.requestFilter = requestFilter;
        }

        public Task<string> GetRestful(string endpoint, Dictionary<string, string> parms = null) => Send("GET", endpoint, parms, null);

        internal async Task<T> Call<T>(string method, string endpoint, Dictionary<string, string> parms = null, object body = null)
        {
            string text = body == null ? null : JsonConvert.SerializeObject(body, json);
            if (text != null && serializeFilter != null) text = serializeFilter(text);
            text = await Send(method, endpoint, parms, text).ConfigureAwait(false);
            if (deserializeFilter != null) text = deserializeFilter(text);
            return JsonConvert.DeserializeObject<T>(text, json);
        }

        async Task<string> Send(string method, string endpoint, Dictionary<string, string> parms, string body)
        {
            var query = (parms ?? new Dictionary<string, string>()).Where(p => !string.IsNullOrEmpty(p.Value)).ToList();
            // With authorizedHeader false, this stub puts the key and secret in the query string
            // for every address. The library does that only for https and signs plain http
            // requests with OAuth 1.0a instead.
            if (!authorizedHeader)
            {
                query.Add(new KeyValuePair<string, string>("consumer_key", key));
                query.Add(new KeyValuePair<string, string>("consumer_secret", secret));
            }
            string address = url + endpoint;
            if (query.Count > 0)
                address += "?" + string.Join("&", query.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            var request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = method;
            request.Accept = "application/json";
            if (authorizedHeader)
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(key + ":" + secret));
            requestFilter?.Invoke(request);
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = "application/json";
                using (Stream s = await request.GetRequestStreamAsync().ConfigureAwait(false))
                    await s.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
            }
            try
            {
                using (WebResponse response = await request.GetResponseAsync().ConfigureAwait(false))
                    return await Read(response).ConfigureAwait(false);
            }
            catch (WebException e) when (e.Response != null)
            {
                string error = await Read(e.Response).ConfigureAwait(false);
                throw new WebException(error, e, e.Status, e.Response);
            }
        }

        static async Task<string> Read(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return await reader.ReadToEndAsync().ConfigureAwait(false);
        }
    }
}
