// Stand-in for the Microsoft.Owin.Hosting package: the options of WebApp.Start.
using System.Collections.Generic;

namespace Microsoft.Owin.Hosting
{
    public class StartOptions
    {
        public StartOptions()
        {
        }

        public StartOptions(string url)
        {
            Urls.Add(url);
        }

        public IList<string> Urls { get; } = new List<string>();

        // Only the HttpListener server exists here; the name is kept for the callers.
        public string ServerFactory { get; set; }
    }
}
