using System.Collections.Specialized;
using Autofac;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons;

namespace Mps.Client.Mfp.Host
{
    /// <summary>
    /// Builds the one container of the service: the host's settings and logs, and every part's module.
    /// </summary>
    public static class Composition
    {
        public static IContainer BuildContainer(NameValueCollection appSettings)
        {
            var settings = new HostSettings(appSettings);
            var builder = new ContainerBuilder();
            builder.RegisterInstance(settings).AsImplementedInterfaces();
            builder.RegisterInstance(new LogProvider(settings, settings.VerboseLogging)).As<ILogProvider>();

            builder.RegisterModule<ServiceCommonsAutofacModule>();

            return builder.Build();
        }
    }
}
