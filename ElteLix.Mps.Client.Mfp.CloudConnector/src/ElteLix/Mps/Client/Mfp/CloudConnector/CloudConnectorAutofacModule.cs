/*
 * Registers the cloud connector's services with Autofac. Nearly every registration is a single
 * shared instance per container; the change-watcher hosts are built by lambdas that hand each host
 * the resolved IClientIdentity and its matching event observer. The device code processor is
 * registered once under two interfaces, so the observer passed to the device code host is that
 * same processor. MfpDeploymentService is the one registration without SingleInstance.
 */
namespace ElteLix.Mps.Client.Mfp.CloudConnector
{
	using System;
	using Autofac;
	using global::Mps.Client.Mfp.CloudConnector.Implementation;
	using global::Mps.Client.Mfp.CloudConnector.Interfaces;
	using global::Mps.Client.Mfp.CloudConnector.MfpDeployment;
	using global::Mps.Client.Mfp.Service.Commons.Interfaces;
	using ElteLix.Mps.Client.Mfp.CloudConnector.Implementation;
	using ElteLix.Mps.Client.Mfp.CloudConnector.Interfaces;
	using CloudConnector = ElteLix.Mps.Client.Mfp.CloudConnector.Implementation.CloudConnector;
	using IMessageDispatcher = Evritro.Mps.Secure.Printer.Provisioning.ClientModels.ISecurePrinterSoftwareProvisioning;
	using MessageDispatcher = ElteLix.Mps.Client.Mfp.CloudConnector.Implementation.MessageDispatcher;

	/// <summary>
	/// Autofac module registering the cloud connector services.
	/// </summary>
	public class CloudConnectorAutofacModule : Module
	{
		/// <inheritdoc/>
		protected override void Load(ContainerBuilder builder)
		{
			builder.RegisterType<JsonRpcLoggingAdapter>().As<IJsonRpcLoggingAdapter>().SingleInstance();
			// The alias maps IMessageDispatcher to the provisioning interface, so any component
			// that resolves that interface receives this dispatcher.
			builder.RegisterType<MessageDispatcher>().As<IMessageDispatcher>().SingleInstance();
			builder.RegisterType<CloudConnector>().As<ICloudConnector>().SingleInstance();
			builder.RegisterType<CloudConnectorService>().As<ElteLix.Mps.Client.Mfp.Interfaces.IChildService>().SingleInstance();

			// Resolving the factory builds no connector; each call to the delegate resolves
			// ICloudConnector at that moment and gets back the one shared instance.
			builder.Register<Func<ICloudConnector>>(c => () => c.Resolve<ICloudConnector>());
			// Each host reads CustomerId from the identity in its constructor, so a singleton host
			// keeps the customer id in effect when it was first resolved.
			builder.Register<ISecureSettingsChangeWatcherServiceHost>(c => new SecureSettingsChangeWatcherServiceHost(
							c.Resolve<IClientIdentity>(),
							c.Resolve<ISecureReleaseSettingsChangedEventObserver>())).SingleInstance();
			builder.Register<IThemeChangeWatcherServiceHost>(c => new ThemeChangeWatcherServiceHost(
							c.Resolve<IClientIdentity>(),
							c.Resolve<IThemeChangedEventObserver>())).SingleInstance();
			builder.Register<IDeviceProfileChangeWatcherServiceHost>(c => new DeviceProfileChangeWatcherServiceHost(
							c.Resolve<IClientIdentity>(),
							c.Resolve<IDeviceProfileChangedEventObserver>())).SingleInstance();
			builder.Register<IAdminCredentialChangeWatcherServiceHost>(c => new AdminCredentialChangeWatcherServiceHost(
							c.Resolve<IClientIdentity>(),
							c.Resolve<IAdminCredentialChangedEventObserver>())).SingleInstance();
			builder.Register<ISecurePrinterChangeWatcherServiceHost>(c => new SecurePrinterChangeWatcherServiceHost(
							c.Resolve<IClientIdentity>(),
							c.Resolve<ISecurePrinterChangedEventObserver>())).SingleInstance();
			// The log provider is named fully to pick the ElteLix interface, the one the host's
			// constructor takes.
			builder.Register<IDeviceCodeAuthorizationWatcherServiceHost>(c => new DeviceCodeAuthorizationWatcherServiceHost(
							c.Resolve<IClientIdentity>(),
							c.Resolve<IDeviceCodeAuthorizationEventObserver>(),
							c.Resolve<ElteLix.Mps.Client.Mfp.Interfaces.ILogProvider>())).SingleInstance();
			// One registration exposes both interfaces under SingleInstance, so the event
			// processor and the observer used by the device code host are the same object.
			builder.RegisterType<DeviceCodeAuthorizationEventProcessor>().As<IDeviceCodeAuthorizationEventProcessor>()
				.As<IDeviceCodeAuthorizationEventObserver>().SingleInstance();

			// The deployment service that the dispatcher calls is hosted here, one service instance
			// per call.
			builder.RegisterType<MfpDeploymentService>().As<IMfpDeployment>();
			// MfpDeploymentService has no SingleInstance, so Autofac's default gives a new
			// instance on every resolve, while the initializer is shared.
			builder.RegisterType<MfpDeploymentServiceHostInitializer>().As<IServiceHostInitializer>().SingleInstance();
		}
	}
}
