/*
 * Checks that SecuredServiceHostInitializerBase serves a WCF service whose instances come from the
 * Autofac container, and that the attestation setting "Required" makes every call pass the asset
 * token validator. BuildContainer writes the attestation mode into fresh settings, registers the
 * service commons module together with a validator that accepts exactly one header and the echo
 * service, and gives the host initializer a free local port. Call opens a SOAP 1.2 channel to that
 * address and, when given a header, attaches it to the outgoing HTTP request through the operation
 * context. Every test starts the host, makes its calls and stops it, inside a container scope.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Autofac;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class ServiceHostTests
    {
        [Fact]
        public void ServiceHost_AnswersACallWithAnInstanceFromTheContainer()
        {
            // With "None", a call without any Authorization header must be answered.
            using (var container = BuildContainer("None"))
            using (var host = container.Resolve<EchoServiceHostInitializer>())
            {
                host.Start();
                Assert.Equal("echo: hello", Call(host.Address, null));
                host.Stop();
            }
        }

        [Fact]
        public void ServiceHost_WithRequiredAttestation_RefusesACallWithoutAValidToken()
        {
            using (var container = BuildContainer("Required"))
            using (var host = container.Resolve<EchoServiceHostInitializer>())
            {
                host.Start();
                // With no header, the refusal reaches the client as a SOAP fault, not as a
                // transport error.
                Assert.Throws<FaultException>(() => Call(host.Address, null));
                // The exact header value that AcceptsOnlyValidHeader allows is let through.
                Assert.Equal("echo: hello", Call(host.Address, "Basic dmFsaWQ="));
                host.Stop();
            }
        }

        private static IContainer BuildContainer(string attestation)
        {
            var settings = TestHost.Settings();
            // Set before HostSettings is built from the collection, so the attestation settings
            // resolved later see this mode.
            settings["AttestationTokenValidation"] = attestation;
            var builder = new ContainerBuilder();
            builder.RegisterInstance(new HostSettings(settings)).AsImplementedInterfaces();
            // The logger gets its own HostSettings built over the same collection.
            builder.RegisterInstance(new ElteLix.Mps.Client.Mfp.Common.Implementation.LogProvider(new HostSettings(settings), false))
                .As<ElteLix.Mps.Client.Mfp.Interfaces.ILogProvider>();
            builder.RegisterModule<Mps.Client.Mfp.Service.Commons.ServiceCommonsAutofacModule>();
            // Registered after the module, so Autofac's last-registration-wins rule makes this
            // validator the one that gets resolved.
            builder.RegisterType<AcceptsOnlyValidHeader>().As<IAssetTokenValidator>();
            builder.RegisterType<EchoService>().As<IEchoService>();
            // Built through a lambda because the address is a plain string argument;
            // SingleInstance hands the same host to every resolve, and each container gets a new
            // free port.
            builder.Register(c => new EchoServiceHostInitializer(c.Resolve<ILifetimeScope>(), c.Resolve<IAttestationTokenValidationSettings>(),
                c.Resolve<IAttestationTokenValidationBehavior>(), c.Resolve<IGlobalErrorHandlerBehavior>(),
                $"http://127.0.0.1:{TestHost.FreePort()}/echo")).SingleInstance();
            return builder.Build();
        }

        private static string Call(string address, string authorization)
        {
            // SOAP 1.2 with WS-Addressing (August 2004), UTF-8 text encoding over plain HTTP.
            var binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressingAugust2004, System.Text.Encoding.UTF8), new HttpTransportBindingElement());
            var factory = new ChannelFactory<IEchoService>(binding, new EndpointAddress(address));
            try
            {
                var channel = factory.CreateChannel();
                // Inside the scope, OperationContext.Current belongs to this channel, so the
                // properties set here go out with the Echo call made within it.
                using (new OperationContextScope((IContextChannel)channel))
                {
                    if (authorization != null)
                    {
                        // HttpRequestMessageProperty carries HTTP headers, so the value travels as
                        // a real Authorization header and not in the SOAP envelope.
                        var http = new HttpRequestMessageProperty();
                        http.Headers["Authorization"] = authorization;
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                    }

                    return channel.Echo("hello");
                }
            }
            finally
            {
                // Abort shuts the factory down without a graceful close, and it works even when
                // the channel has faulted, where Close would throw.
                factory.Abort();
            }
        }

        /// <summary>
        /// Passes only the one exact Basic header and throws for anything else; ValidateToken
        /// always throws, so any call that reaches it fails.
        /// </summary>
        private class AcceptsOnlyValidHeader : IAssetTokenValidator
        {
            public void ValidateBasicAuthHeader(string basicAuthHeader)
            {
                if (basicAuthHeader != "Basic dmFsaWQ=")
                    throw new InvalidOperationException("invalid header");
            }

            public void ValidateToken(string token) => throw new NotSupportedException();
        }
    }

    [ServiceContract]
    public interface IEchoService
    {
        [OperationContract]
        string Echo(string text);
    }

    /// <summary>
    /// AddressFilterMode.Any dispatches messages whatever their WS-Addressing To header says.
    /// </summary>
    [ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
    public class EchoService : IEchoService
    {
        public string Echo(string text) => "echo: " + text;
    }

    /// <summary>
    /// Fixes the address at construction and builds a plain ServiceHost for EchoService at it; the
    /// trace hooks are left empty.
    /// </summary>
    public class EchoServiceHostInitializer : SecuredServiceHostInitializerBase<EchoService, IEchoService>
    {
        public EchoServiceHostInitializer(ILifetimeScope lifetimeScope, IAttestationTokenValidationSettings settings,
            IAttestationTokenValidationBehavior attestationBehavior, IGlobalErrorHandlerBehavior errorHandler, string address)
            : base(lifetimeScope, settings, attestationBehavior, errorHandler)
        {
            Address = address;
        }

        public string Address { get; }

        protected override ServiceHost CreateServiceHost() => new ServiceHost(typeof(EchoService), new Uri(Address));

        protected override void TraceOpen()
        {
        }

        protected override void TraceClose()
        {
        }
    }
}
