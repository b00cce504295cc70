using Autofac;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using Mps.Client.Mfp.Km.OpenApiService.Implementation;
using Mps.Client.Mfp.Km.OpenApiService.Implementation.UserMapper;
using Mps.Client.Mfp.Km.OpenApiService.Interface;

namespace Mps.Client.Mfp.Km.OpenApiService
{
    /// <summary>
    /// Autofac IoC builder module, which registers all dependencies within this dll.
    /// </summary>
    public class KmOpenApiServiceAutofacModule : Module
    {
        /// <summary>
        /// Autofac Containerbuilder instance.
        /// </summary>
        /// <param name="builder"></param>
        protected override void Load(ContainerBuilder builder)
        {
            // These four and the user mapper are single instances, so one device manager, job
            // processor, account map and user mapping is shared by every resolve; the others get a
            // new instance per resolve.
            builder.RegisterType<DeviceManager>().As<IKmDeviceManager>().SingleInstance();
            builder.RegisterType<OpenApiServiceManager>().As<IOpenApiServiceManager>().As<IChildService>().SingleInstance();
            builder.RegisterType<AccountMapProvider>().As<IAccountMapProvider>().SingleInstance();
            builder.RegisterType<JobProcessor>().As<IJobProcessor>().SingleInstance();
            builder.RegisterType<AuthenticationBrowserService>().As<IAuthenticationBrowserService>();
            builder.RegisterType<CardAuthenticationService>().As<ICardAuthenticationService>();
            builder.RegisterType<PullPrintService>().As<IPullPrintService>();
#if SEQUENCE_GENERAL_BROWSER // the GeneralBrowser sequence library (082)
            builder.RegisterType<GeneralBrowserService>().As<IGeneralBrowserService>();
#endif
            // A single instance keeps the in-memory mapping alive for the container's lifetime; a
            // per-resolve registration would start each consumer with an empty map.
            builder.RegisterType<InMemoryUserMapper>().As<IUserMapper>().SingleInstance();
            // The device and its information provider, created by the services' factories (Func<IKmDevice>, Func<IKmDevice, IDeviceInfoProvider>).
            builder.RegisterType<KmDevice>().As<IKmDevice>();
            builder.RegisterType<DeviceInfoProvider>().As<IDeviceInfoProvider>();
        }
    }
}
