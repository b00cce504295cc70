/*
 * Builds and traces the WCF service host for the accessories callback. The service address is read
 * once from IAccessoriesEnvironment at construction. The host is created for the
 * AccessoriesCallbackHandler type at that address. The lifetime scope and the attestation and
 * error-handling behaviors go to SecuredServiceHostInitializerBase.
 */
using Autofac;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using OXPd.Service.Accessories;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using System;
using System.ServiceModel;

namespace Mps.Client.Mfp.Hp.AccessoriesService
{
	public class AccessoriesServiceHostInitializer : SecuredServiceHostInitializerBase<AccessoriesCallbackHandler, IAccessoriesServiceCallback>
	{
		private readonly string _serviceAddress;

		public AccessoriesServiceHostInitializer(
			ILifetimeScope lifetimeScope, 
			IAccessoriesEnvironment environmentService, 
			IAttestationTokenValidationSettings attestationTokenValidationSettings,
			IAttestationTokenValidationBehavior authorizationHeaderBehavior,
			IGlobalErrorHandlerBehavior globalErrorHandlerBehavior
		):  base(lifetimeScope, attestationTokenValidationSettings, authorizationHeaderBehavior, globalErrorHandlerBehavior)
		{
			_serviceAddress = environmentService.AccessoriesServiceAddress;
		}

		protected override ServiceHost CreateServiceHost()
		{
			// new Uri throws if the configured address is null or is not a well-formed absolute
			// URI.
			return new ServiceHost(typeof(AccessoriesCallbackHandler), new Uri(_serviceAddress));
		}

		protected override void TraceOpen()
		{
			Console.WriteLine("Service is started at: " + _serviceAddress);
		}

		protected override void TraceClose()
		{
			Console.WriteLine("Service at: " + _serviceAddress + " is now closed.");
		}
	}
}
