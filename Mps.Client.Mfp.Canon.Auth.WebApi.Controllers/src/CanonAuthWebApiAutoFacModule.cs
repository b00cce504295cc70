/*
 * Wires the Canon Web API into Autofac so that one app and one startup exist per container. The
 * startup's handler list is built once, when the startup is first resolved.
 */
using System.Collections.Generic;
using System.Net.Http;
using Autofac;
using Autofac.Integration.WebApi;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Canon.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Canon.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Canon.Auth.WebApi
{
    /// <summary>
    /// Registers the Canon controllers, the app at BaseUrl + "canon/" and its startup: the version
    /// handler, then throttling when enabled, then the attestation handler the settings ask for.
    /// </summary>
    public class CanonAuthWebApiAutoFacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterApiControllers(typeof(CanonAuthWebApiApp).Assembly);
            builder.RegisterType<CanonWebEnvironment>().As<ICanonWebEnvironment>();
            builder.Register(ctx =>
            {
                // Each resolved service is cast to DelegatingHandler; an implementation that is
                // not one throws InvalidCastException when the startup is first resolved.
                var handlers = new List<DelegatingHandler> { (DelegatingHandler)ctx.Resolve<IWebApiVersionHandler>() };
                // Being read inside a single-instance registration, the throttling flag and the
                // attestation setting are read once, and later changes are not picked up by this
                // container.
                if (ctx.Resolve<IThrottlingEnvironment>().ThrottlingEnabled)
                {
                    handlers.Add((DelegatingHandler)ctx.Resolve<IWebApiThrottlingHandler>());
                }

                // Required adds IWebApiAttestationTokenHandler and Optional adds the conditional
                // variant; any other value falls through the switch, and no attestation handler is
                // added.
                switch (ctx.Resolve<IAttestationTokenValidationSettings>().PreCheckAssetTokenValidationRequirement())
                {
                    case AttestationTokenValidationRequirement.Required:
                        handlers.Add((DelegatingHandler)ctx.Resolve<IWebApiAttestationTokenHandler>());
                        break;
                    case AttestationTokenValidationRequirement.Optional:
                        handlers.Add((DelegatingHandler)ctx.Resolve<IConditionalWebApiAttestationTokenHandler>());
                        break;
                }

                return new CanonAuthWebApiStartup(handlers);
            }).AsSelf().SingleInstance();
            // The app takes the single-instance startup, so both share the handler list built
            // above.
            builder.Register(ctx => new CanonAuthWebApiApp(ctx.Resolve<ICanonWebEnvironment>(), ctx.Resolve<CanonAuthWebApiStartup>()))
                .As<ISelfHostedWebApp>().SingleInstance();
        }
    }
}
