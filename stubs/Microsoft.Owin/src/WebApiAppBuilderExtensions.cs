// Stand-in for the Microsoft.AspNet.WebApi.Owin package: runs Web API as the app's middleware.
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Routing;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder builder, HttpConfiguration configuration)
        {
            return builder.Use(new WebApiHandler(configuration));
        }

        private class WebApiHandler : DelegatingHandler
        {
            private readonly HttpConfiguration _configuration;
            private readonly HttpMessageInvoker _server;

            public WebApiHandler(HttpConfiguration configuration)
            {
                _configuration = configuration;
                _server = new HttpMessageInvoker(new HttpServer(configuration));
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var environment = (IDictionary<string, object>)request.Properties["MS_OwinEnvironment"];
                var pathBase = (string)environment["owin.RequestPathBase"];
                var isLocal = (bool)environment["server.IsLocal"];
                var policy = _configuration.IncludeErrorDetailPolicy;
                request.SetRequestContext(new HttpRequestContext
                {
                    VirtualPathRoot = pathBase.Length == 0 ? "/" : pathBase,
                    Configuration = _configuration,
                    IsLocal = isLocal,
                    IncludeErrorDetail = policy == IncludeErrorDetailPolicy.Always || policy != IncludeErrorDetailPolicy.Never && isLocal,
                    Url = new UrlHelper(request)
                });
                // The next middleware is never called, so every request ends in Web API, whereas
                // the real adapter passes the 404 of an unmatched route on to the next middleware.
                return _server.SendAsync(request, cancellationToken);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    _server.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
