/*
 * Wires the Toshiba web API into Autofac: the controllers of this assembly, the Toshiba web
 * environment, the startup, the self-hosted app and the per-vendor user metadata provider. The
 * startup's handler list is built the first time the startup is resolved and is then kept, because
 * the startup is a single instance. The app is also a single instance, built over that same
 * startup.
 */
using System.Collections.Generic;
using System.Net.Http;
using Autofac;
using Autofac.Integration.WebApi;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Toshiba.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Auth.WebApi
{
    /// <summary>
    /// Registers the Toshiba controllers, the app at BaseUrl + "toshiba/" and its startup: the version
    /// handler, then throttling when enabled, then the attestation handler the settings ask for.
    /// </summary>
    public class ToshibaAuthWebApiAutoFacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterApiControllers(typeof(ToshibaAuthWebApiApp).Assembly);
            builder.RegisterType<ToshibaWebEnvironment>().As<IWebEnvironment>();
            // The handlers reach the startup in list order, with the version handler first.
            // Throttling and attestation settings are read only once, on first resolve, so later
            // changes to them do not reach the handler list.
            builder.Register(ctx =>
            {
                // Each resolved handler is cast to DelegatingHandler. An implementation of another
                // type throws InvalidCastException when the startup is first resolved.
                var handlers = new List<DelegatingHandler> { (DelegatingHandler)ctx.Resolve<IWebApiVersionHandler>() };
                if (ctx.Resolve<IThrottlingEnvironment>().ThrottlingEnabled)
                {
                    handlers.Add((DelegatingHandler)ctx.Resolve<IWebApiThrottlingHandler>());
                }

                // A requirement other than Required or Optional matches no case, and then no
                // attestation handler is added.
                switch (ctx.Resolve<IAttestationTokenValidationSettings>().PreCheckAssetTokenValidationRequirement())
                {
                    case AttestationTokenValidationRequirement.Required:
                        handlers.Add((DelegatingHandler)ctx.Resolve<IWebApiAttestationTokenHandler>());
                        break;
                    case AttestationTokenValidationRequirement.Optional:
                        handlers.Add((DelegatingHandler)ctx.Resolve<IConditionalWebApiAttestationTokenHandler>());
                        break;
                }

                return new ToshibaAuthWebApiStartup(handlers);
            }).AsSelf().SingleInstance();
            builder.Register(ctx => new ToshibaAuthWebApiApp(ctx.Resolve<IWebEnvironment>(), ctx.Resolve<ToshibaAuthWebApiStartup>()))
                .As<ISelfHostedWebApp>().SingleInstance();
            builder.RegisterType<ToshibaUserMetadataHandler>().AsSelf();
            // The provider gets a factory instead of a handler. ToshibaUserMetadataHandler is
            // registered per dependency, so each call to the factory can create a new handler.
            builder.Register(ctx => new VendorSpecificUserMetadataProvider(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, ctx.Resolve<System.Func<ToshibaUserMetadataHandler>>()))
                .As<IVendorSpecificUserMetadataProvider>().SingleInstance();
        }
    }
}
