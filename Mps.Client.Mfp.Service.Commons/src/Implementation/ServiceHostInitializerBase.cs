/*
 * Runs the lifecycle of one WCF service host. Start has the subclass create the host, adds a
 * default endpoint for each base address when none is described, installs the instance provider
 * and the behaviors, opens the host and only then keeps it. Stop closes the host, falling back to
 * Abort, and Dispose simply calls Stop. Subclasses choose the host and its trace calls and may
 * extend AddBehaviors. Service instances come from one child Autofac scope per instance, which is
 * disposed when WCF releases that instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Autofac;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Opens the WCF service host that a subclass creates, with an endpoint for <typeparamref name="TContract"/>
    /// (SOAP 1.2 with WS-Addressing, as the devices speak it) whose instances are resolved from the
    /// lifetime scope, one child scope each, and with the global error handler.
    /// </summary>
    public abstract class ServiceHostInitializerBase<TService, TContract> : IServiceHostInitializer, IDisposable
        where TService : TContract
    {
        private readonly ILifetimeScope _lifetimeScope;
        private readonly IGlobalErrorHandlerBehavior _globalErrorHandlerBehavior;
        private ServiceHost _serviceHost;

        protected ServiceHostInitializerBase(ILifetimeScope lifetimeScope, IGlobalErrorHandlerBehavior globalErrorHandlerBehavior)
        {
            _lifetimeScope = lifetimeScope;
            _globalErrorHandlerBehavior = globalErrorHandlerBehavior;
        }

        protected abstract ServiceHost CreateServiceHost();

        protected abstract void TraceOpen();

        protected abstract void TraceClose();

        protected virtual void AddBehaviors(ServiceHost serviceHost)
        {
            serviceHost.Description.Behaviors.Add(_globalErrorHandlerBehavior);
        }

        public void Start()
        {
            var serviceHost = CreateServiceHost();
            // Endpoints that are already described, for example from configuration, are kept.
            // Otherwise each base address gets a TContract endpoint with the binding from
            // CreateBinding.
            if (serviceHost.Description.Endpoints.Count == 0)
            {
                foreach (var address in serviceHost.BaseAddresses)
                    serviceHost.AddServiceEndpoint(typeof(TContract), CreateBinding(address), address);
            }

            // The behaviors must be in place before Open, because WCF applies their dispatch
            // settings while the host opens.
            serviceHost.Description.Behaviors.Add(new LifetimeScopeInstanceBehavior(_lifetimeScope));
            AddBehaviors(serviceHost);
            serviceHost.Open();
            // Kept only after Open succeeds, so a failed Start leaves Stop with nothing to close.
            _serviceHost = serviceHost;
            TraceOpen();
        }

        public void Stop()
        {
            if (_serviceHost == null)
                return;

            try
            {
                // Close waits for calls in progress. It throws when the host is faulted or the
                // close times out, and Abort then tears the host down at once.
                _serviceHost.Close();
            }
            catch (CommunicationException)
            {
                _serviceHost.Abort();
            }
            catch (TimeoutException)
            {
                _serviceHost.Abort();
            }

            // Cleared so that a second Stop or Dispose returns early.
            _serviceHost = null;
            TraceClose();
        }

        public void Dispose()
        {
            Stop();
        }

        private static Binding CreateBinding(Uri address)
        {
            var encoding = new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressingAugust2004, System.Text.Encoding.UTF8);
            // Only the https scheme gets the secure transport; any other scheme gets plain HTTP.
            var transport = address.Scheme == Uri.UriSchemeHttps ? new HttpsTransportBindingElement() : new HttpTransportBindingElement();
            // Lifts WCF's default limit of 65,536 bytes so that large device messages are
            // accepted; int.MaxValue is about 2 GB.
            transport.MaxReceivedMessageSize = int.MaxValue;
            return new CustomBinding(encoding, transport);
        }

        /// <summary>
        /// Has WCF take each service instance from a child lifetime scope, which is disposed with the instance.
        /// </summary>
        private class LifetimeScopeInstanceBehavior : IServiceBehavior, IInstanceProvider
        {
            private readonly ILifetimeScope _lifetimeScope;
            private readonly ConcurrentDictionary<object, ILifetimeScope> _scopes = new ConcurrentDictionary<object, ILifetimeScope>();

            public LifetimeScopeInstanceBehavior(ILifetimeScope lifetimeScope)
            {
                _lifetimeScope = lifetimeScope;
            }

            public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
                foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
                {
                    foreach (var endpointDispatcher in channelDispatcher.Endpoints)
                        endpointDispatcher.DispatchRuntime.InstanceProvider = this;
                }
            }

            public object GetInstance(InstanceContext instanceContext, Message message)
            {
                var scope = _lifetimeScope.BeginLifetimeScope();
                // TContract is what gets resolved, so the container must register the service
                // under its contract type.
                var instance = scope.Resolve<TContract>();
                // The instance itself is the key, so ReleaseInstance finds the scope only when WCF
                // hands back the same object.
                _scopes[instance] = scope;
                return instance;
            }

            public object GetInstance(InstanceContext instanceContext)
            {
                return GetInstance(instanceContext, null);
            }

            public void ReleaseInstance(InstanceContext instanceContext, object instance)
            {
                // Disposing the child scope disposes every disposable component resolved in it,
                // including the instance.
                if (_scopes.TryRemove(instance, out var scope))
                    scope.Dispose();
            }

            public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
                Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
            {
            }

            public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
            }
        }
    }
}
