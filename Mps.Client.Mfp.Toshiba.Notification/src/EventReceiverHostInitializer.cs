/*
 * Builds the WCF host that serves EventReceiver as the event callback service. The address is the
 * environment's event service address with "EventReceiver" appended. The host and its URI come
 * from injected factories, which the Autofac module backs with new ServiceHost and new Uri. The
 * overrides supply the host, add a behavior on top of the base ones, and print messages when the
 * host opens and closes.
 */
using System;
using Autofac;
using System.ServiceModel;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Toshiba.Deployment.Interface;
using Mps.Client.Mfp.Toshiba.Notification.Implementation;
using Toshiba.Sdk.EventService;

namespace Mps.Client.Mfp.Toshiba.Notification
{
    public class EventReceiverHostInitializer : ServiceHostInitializerBase<EventReceiver, EventServicePortTypeCallback>
    {
        private const string EventReceiverName = "EventReceiver";
        private readonly string _serviceAddress;
        private readonly Func<Type, Uri, ServiceHost> _serviceHost;
        private readonly Func<string, Uri> _uri;

        public EventReceiverHostInitializer(ILifetimeScope lifetimeScope, IToshibaEnvironment environmentService, IGlobalErrorHandlerBehavior globalErrorHandlerBehavior,
            Func<Type, Uri, ServiceHost> serviceHost, Func<string, Uri> uri)
            : base(lifetimeScope, globalErrorHandlerBehavior)
        {
            // The strings are joined with no separator, so EventServiceAddress must end in its own
            // trailing slash. For example, "<base>/" gives "<base>/EventReceiver".
            _serviceAddress = environmentService.EventServiceAddress + EventReceiverName;
            _serviceHost = serviceHost;
            _uri = uri;
        }

        protected override ServiceHost CreateServiceHost()
        {
            // The host is created for the EventReceiver type, so WCF creates receiver instances
            // itself and does not use this initializer's object.
            return _serviceHost(typeof(EventReceiver), _uri(_serviceAddress));
        }

        protected override void AddBehaviors(ServiceHost serviceHost)
        {
            // The base behaviors are added first so they stay in place; ViaFromToHeaderBehavior is
            // then added to the host description.
            base.AddBehaviors(serviceHost);
            serviceHost.Description.Behaviors.Add(new ViaFromToHeaderBehavior());
        }

        protected override void TraceOpen()
        {
            Console.WriteLine($"Service is started at: {_serviceAddress}");
        }

        protected override void TraceClose()
        {
            Console.WriteLine($"Service at: {_serviceAddress} is now closed.");
        }
    }
}
