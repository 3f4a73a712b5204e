// A stand-in for the Unity engine: a web request, made at once with a real HTTP GET. The client
// follows the standard proxy settings, such as http_proxy.
using System;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        public string text { get; } = "";

        // Null on success, else the status or the failure's message.
        public string error { get; }

        public WWW(string url)
        {
            try
            {
                using var client = new HttpClient();
                using var response = client.GetAsync(url).GetAwaiter().GetResult();
                text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                    error = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
    }
}
