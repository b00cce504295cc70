// Stand-in for the Autofac.Owin and Autofac.WebApi2.Owin packages: their app builder extensions.
using System.Web.Http;
using Autofac;

namespace Owin
{
    // Web API gets its per-request lifetime scope from AutofacWebApiDependencyResolver.BeginScope,
    // so these leave the pipeline as it is.
    public static class AutofacAppBuilderExtensions
    {
        public static IAppBuilder UseAutofacLifetimeScopeInjector(this IAppBuilder app, ILifetimeScope container)
        {
            return app;
        }

        public static IAppBuilder UseAutofacWebApi(this IAppBuilder app, HttpConfiguration configuration)
        {
            return app;
        }
    }
}
