/*
 * Hosts AccountingService as a WCF service at the accounting address from the Obrefen settings. It
 * supplies the host factory and the open and close console messages to the shared initializer
 * base. The address is read once in the constructor, so a changed setting applies only to a newly
 * built initializer.
 */
using Autofac;
using System;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Obrefen.Utils;
using Mps.Client.Mfp.Obrefen.Utils.Interface;
using System.ServiceModel;
using Mps.Client.Mfp.Obrefen.Accounting;

namespace Mps.Client.Mfp.Obrefen.Accounting
{
    public class AccountingServiceHostInitializer : ServiceHostInitializerBase<AccountingService, JobLimitsDeviceClientPort>
    {
        private readonly string _serviceAddress;

        public AccountingServiceHostInitializer(ILifetimeScope lifetimeScope, IObrefenEnvironment environmentService,
            IGlobalErrorHandlerBehavior globalErrorHandlerBehavior, IObrefenSetting obrefenSetting)
            : base(lifetimeScope, globalErrorHandlerBehavior)
        {
            // The address stays a string and is parsed into a Uri only when the host is created,
            // so an invalid address fails there rather than here.
            _serviceAddress = obrefenSetting.AccountingServiceAddress;
        }

        protected override ServiceHost CreateServiceHost()
        {
            return new ServiceHost(typeof(AccountingService),
                new Uri(_serviceAddress));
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
