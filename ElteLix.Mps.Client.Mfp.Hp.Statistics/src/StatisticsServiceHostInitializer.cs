/*
 * Builds the WCF host for the statistics agent service and traces it. The base class takes the
 * lifetime scope, attestation settings and behaviors, and this class supplies the listening
 * address and the console trace messages.
 */
using System;
using System.ServiceModel;
using Autofac;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using OXPd.Service.StatisticsAgent;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics
{
    public class StatisticsServiceHostInitializer: SecuredServiceHostInitializerBase<StatisticsAgentService, IStatisticsAgentService>
    {
        private readonly string _serviceAddress;

        public StatisticsServiceHostInitializer(ILifetimeScope lifetimeScope, IStatisticsEnvironment environmentService, IAttestationTokenValidationSettings attestationTokenValidationSettings,
            IAttestationTokenValidationBehavior authorizationHeaderBehavior, IGlobalErrorHandlerBehavior globalErrorHandlerBehavior)
        :base(lifetimeScope, attestationTokenValidationSettings, authorizationHeaderBehavior, globalErrorHandlerBehavior)
        {
            // The address is read once at construction, so a changed environment setting needs a
            // new initializer.
            _serviceAddress = environmentService.StatisticsServiceAddress;
        }

        protected override ServiceHost CreateServiceHost()
        {
            // The address must be an absolute URI, because new Uri throws UriFormatException
            // otherwise.
            return new ServiceHost(typeof(StatisticsAgentService), new Uri(_serviceAddress));
        }

        protected override void TraceOpen()
        { 
            // Open and close traces go to the console, not to the logger.
            Console.WriteLine("Service is started at: " + _serviceAddress);
        }

        protected override void TraceClose()
        {
            Console.WriteLine("Service at: " + _serviceAddress + " is now closed.");
        }
    } 
}
