/*
 * Registers the SignalR host's components with Autofac. Most services are single instances, so one
 * startup object, one transmitter and one connection map are shared. This matters for the map,
 * since hubs are resolved anew yet must see connections that earlier hubs recorded.
 */
using Autofac;
using Autofac.Integration.SignalR;
using Autofac.Integration.WebApi;
using Mps.Client.Mfp.SignalRHost.Implementation;
using Mps.Client.Mfp.SignalRHost.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;

namespace Mps.Client.Mfp.SignalRHost
{
    public class SignalRHostAutoFacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Web Api Components
            builder.RegisterApiControllers(typeof(SignalRHostAutoFacModule).Assembly);

            // OWIN setup
            builder.RegisterType<SignalRHostWebEnvironment>().AsSelf();
            // Registered both as the interface and as itself within one single instance, so either
            // lookup returns the same object.
            builder.RegisterType<SignalRHostStartup>().As<IOwinWebAppStartup>().AsSelf().SingleInstance();
            builder.RegisterHubs(typeof(SignalRHostAutoFacModule).Assembly);

            // The app is built by hand so it receives the concrete environment and startup types.
            builder.Register(ctx => new SignalRHostApp(ctx.Resolve<SignalRHostWebEnvironment>(), ctx.Resolve<SignalRHostStartup>()))
                .As<ISelfHostedWebApp>()
                .SingleInstance();

            // One shared Transmitter object serves all six transmitter interfaces.
            builder.RegisterType<Transmitter>()
                .As<ICardReaderInitializationTransmitter>()
                .As<ICardSwipeTransmitter>()
                .As<IApplicationVersionTransmitter>()
                .As<ISecurePrintFailoverForcedTransmitter>()
                .As<IQrSignInTransmitter>()
                .As<IQrSignInErrorTransmitter>()
                .SingleInstance();

            // Single instance, so its constructor registers it with the settings service only
            // once.
            builder.RegisterType<SecurePrintFailoverForcedCommunicationHelper>()
                .As<Service.Commons.Interfaces.ISettingsChangeSubscriber>()
                .As<ISecurePrintFailoverForcedCommunicationHelper>()
                .SingleInstance();

            builder.RegisterType<ConnectionMappingHelper>()
                .As<IConnectionMappingHelper>()
                .SingleInstance();
        }
    }
}
