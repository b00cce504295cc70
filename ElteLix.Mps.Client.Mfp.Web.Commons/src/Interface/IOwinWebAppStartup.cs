using System.Web.Http;
using Autofac;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Owin;

namespace ElteLix.Mps.Client.Mfp.Web.Commons.Interface
{
    /// <summary>
    /// Configures one self-hosted web application; the app fills in the properties before it starts.
    /// </summary>
    public interface IOwinWebAppStartup
    {
        HttpConfiguration Config { get; set; }

        ILifetimeScope container { get; set; }

        IWebEnvironment environmentService { get; set; }

        void Configuration(IAppBuilder app);
    }
}
