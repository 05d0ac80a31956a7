// Stand-in for the Unity engine's WWW download class. UNITY_WWW_SERVER (for example
// http://127.0.0.1:8686) points the game's web hosts at this machine: each request goes there as
// an HTTP GET with the URL's own path and query. Without it there is no network. Not Unity's code.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        readonly Task request;
        string body = string.Empty;
        string failure;

        internal static string Server
        {
            get
            {
                string server = Environment.GetEnvironmentVariable("UNITY_WWW_SERVER");
                return string.IsNullOrEmpty(server) ? null : server.TrimEnd('/');
            }
        }

        public WWW(string url)
        {
            if (Server == null)
            {
                failure = "Cannot resolve destination host";
                return;
            }
            string target = Server + new Uri(url).PathAndQuery;
            request = Task.Run(async () =>
            {
                try
                {
                    HttpResponseMessage response = await client.GetAsync(target);
                    body = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                catch (Exception e)
                {
                    failure = e.Message;
                }
            });
            EngineLoop.requests.Add(this);
        }

        internal void Wait()
        {
            request.Wait(TimeSpan.FromSeconds(15));
        }

        public bool isDone
        {
            get { return request == null || request.IsCompleted; }
        }

        public string error
        {
            get { return isDone ? failure : null; }
        }

        public string text
        {
            get { return isDone ? body : string.Empty; }
        }

        /// <summary>Escapes the text for a URL's query string.</summary>
        public static string EscapeURL(string s)
        {
            return Uri.EscapeDataString(s);
        }

        /// <summary>No art is drawn here, so the texture stays blank.</summary>
        public void LoadImageIntoTexture(Texture2D texture)
        {
        }
    }
}
