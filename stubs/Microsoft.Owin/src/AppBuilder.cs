// Stand-in for the Microsoft.Owin package: the app builder that WebApp.Start hands to the startup.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin.Builder
{
    // The pipeline is a chain of System.Net.Http handlers: middleware given to Use must be a DelegatingHandler.
    // Each request carries the OWIN environment in request.Properties["MS_OwinEnvironment"].
    internal class AppBuilder : IAppBuilder
    {
        private readonly List<DelegatingHandler> _middleware = new List<DelegatingHandler>();

        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public IAppBuilder Use(object middleware, params object[] args)
        {
            _middleware.Add(middleware as DelegatingHandler ?? throw new NotSupportedException("Middleware must be a DelegatingHandler: " + middleware));
            return this;
        }

        public object Build(Type returnType)
        {
            if (!returnType.IsAssignableFrom(typeof(HttpMessageHandler)))
            {
                throw new NotSupportedException("Cannot build an app of type " + returnType);
            }

            HttpMessageHandler next = new NotFoundHandler();
            for (var i = _middleware.Count - 1; i >= 0; i--)
            {
                _middleware[i].InnerHandler = next;
                next = _middleware[i];
            }
            return next;
        }

        private class NotFoundHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.NotFound) { RequestMessage = request });
            }
        }
    }
}
