// Stand-in for the Microsoft.Owin.Cors package: CORS options and the UseCors middleware.
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Owin.Cors;

namespace Microsoft.Owin.Cors
{
    // Only the allow-all policy exists: any origin, method and header, with credentials.
    public class CorsOptions
    {
        /// <summary>
        /// The constructor is private here, unlike the real class, whose public one lets callers
        /// supply their own policy provider.
        /// </summary>
        private CorsOptions()
        {
        }

        public static CorsOptions AllowAll => new CorsOptions();
    }

    internal class CorsHandler : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!request.Headers.TryGetValues("Origin", out var origin))
            {
                return await base.SendAsync(request, cancellationToken);
            }

            HttpResponseMessage response;
            if (request.Method == HttpMethod.Options && request.Headers.TryGetValues("Access-Control-Request-Method", out var method))
            {
                response = new HttpResponseMessage(HttpStatusCode.OK) { RequestMessage = request };
                response.Headers.TryAddWithoutValidation("Access-Control-Allow-Methods", method);
                if (request.Headers.TryGetValues("Access-Control-Request-Headers", out var headers))
                {
                    response.Headers.TryAddWithoutValidation("Access-Control-Allow-Headers", headers);
                }
            }
            else
            {
                response = await base.SendAsync(request, cancellationToken);
            }
            response.Headers.TryAddWithoutValidation("Access-Control-Allow-Origin", origin);
            response.Headers.TryAddWithoutValidation("Access-Control-Allow-Credentials", "true");
            return response;
        }
    }
}

namespace Owin
{
    public static class CorsExtensions
    {
        public static IAppBuilder UseCors(this IAppBuilder app, CorsOptions options)
        {
            // The options argument is ignored; the real middleware reads its policy from
            // options.PolicyProvider.
            return app.Use(new CorsHandler());
        }
    }
}
