/*
 * Registers the HP accessories callback components with Autofac. The callback handler gets a new
 * instance per resolution. The HID processor, reader detectors, selected parser, card database and
 * host initializer are single instances shared across the container. Both implementations of
 * ICardDataParser and ICardDatabase are registered under names. An unnamed registration then picks
 * one of them from the secure pull print environment flag.
 */
using Autofac;
using Mps.Client.Mfp.Hp.AccessoriesService.Implementation;
using Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using OXPd.Service.Accessories;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;

namespace Mps.Client.Mfp.Hp.AccessoriesService
{
	public class AccessoriesServiceAutofacModule : Module
	{
		protected override void Load(ContainerBuilder builder)
		{
			builder.RegisterType<AccessoriesCallbackHandler>().As<IAccessoriesServiceCallback>().InstancePerDependency();
			builder.RegisterType<HidReportProcessor>().As<IHidReportProcessor>().SingleInstance();
			builder.RegisterType<UsbUnwrapper>().As<IUsbUnwrapper>().SingleInstance();
			builder.RegisterType<Mfp24ReaderDetector>().As<IMfp24ReaderDetector>().SingleInstance();
			builder.RegisterType<MagTekReaderDetector>().As<IMagTekReaderDetector>().SingleInstance();

			//TEMPORARY: This is an explicit rollout mechanism to enable us to toggle the HP Accessories Local Card Swiping Improvement accross the platform.
			builder.RegisterType<LocalCardDataParser>().Named<ICardDataParser>("NextGen").SingleInstance();
			builder.RegisterType<CardDataParser>().Named<ICardDataParser>("Original").SingleInstance();
			// The flag is read only when ICardDataParser is first resolved; because of
			// SingleInstance, that choice holds for the container's lifetime. NextGen is chosen
			// only when the flag equals true; false or any other value gives Original.
			builder.Register(ctx => ctx.Resolve<ISecurePullPrintEnvironment>().HpAccessoriesLocalCardSwipeImprovement == true
				? ctx.ResolveNamed<ICardDataParser>("NextGen")
				: ctx.ResolveNamed<ICardDataParser>("Original")).As<ICardDataParser>().SingleInstance(); ;

			//TEMPORARY: This is an explicit rollout mechanism to enable us to toggle the HP Accessories Local Card Swiping Improvement accross the platform.
			builder.RegisterType<LocalCardDatabase>().Named<ICardDatabase>("NextGen").SingleInstance();
			builder.RegisterType<CardDatabase>().Named<ICardDatabase>("Original").SingleInstance();
			// The same selection applies to the card database. The callback handler's
			// ICardDatabase comes from here, so every handler gets the one instance of whichever
			// implementation the flag picks at first resolution.
			builder.Register(ctx => ctx.Resolve<ISecurePullPrintEnvironment>().HpAccessoriesLocalCardSwipeImprovement == true
				? ctx.ResolveNamed<ICardDatabase>("NextGen")
				: ctx.ResolveNamed<ICardDatabase>("Original")).As<ICardDatabase>().SingleInstance(); ;

			// Registrations without a lifetime, like this one, use the Autofac default of a new
			// instance per dependency.
			builder.RegisterType<CardIdTranslator>().As<ICardIdTranslator>();
			// Both interfaces resolve to the same single instance.
			builder.RegisterType<CardReaderInitializationHandler>()
				.As<ICardReaderInitializationHandler>().As<IRequireEagerActivation>().SingleInstance();
			builder.RegisterType<DefaultCardDecodeSettingsProvider>().As<IDefaultCardDecodeSettingsProvider>();
			builder.RegisterType<Mfp24SupportedCards>().As<IMfp24SupportedCards>().SingleInstance();
			builder.RegisterType<Mfp24CardReaderHelper>()
				.As<IMfp24CardReaderHelper>();
			// IfNotRegistered leaves an existing ICustomerIdProvider registration in place instead
			// of adding this one.
			builder.RegisterType<Mps.Client.Mfp.Service.Commons.Implementation.CustomerContextIdProvider>().As<ICustomerIdProvider>()
				.SingleInstance().IfNotRegistered(typeof(ICustomerIdProvider));
			builder.RegisterType<CardEventActioner>().As<ICardEventActioner>().SingleInstance();
			builder.RegisterType<Evritro.Mfp.Services.Lib.Hp.ServerContext.ServerContextId>()
				.As<Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext.IServerContextId>().IfNotRegistered(typeof(Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext.IServerContextId));
			builder.RegisterType<AccessoriesServiceHostInitializer>().As<IServiceHostInitializer>().SingleInstance();
		}
	}
}
