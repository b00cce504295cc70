/*
 * Registers the HP auth Web API's components with Autofac: this assembly's API controllers, the
 * web environment, the throttling handler, the OWIN startup with its handler pipeline, the
 * self-hosted app, and the authentication, session and metadata services. The startup is built
 * once. The version handler always comes first, then the throttling handler when throttling is
 * enabled, then an attestation token handler chosen by the token validation requirement. The app
 * is a single instance resolved with the concrete HpWebEnvironment and HpAuthWebApiStartup, which
 * is why both are also registered as themselves.
 */
using Autofac;
using Autofac.Integration.WebApi;
using Mps.Client.Mfp.Hp.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Implementation;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Hp.ServerContext;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Implementation;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpHpClientAuth.Implementation;
using Evritro.MpsClientMfpHpClientAuth.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Implementation;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using System.Collections.Generic;
using System.Net.Http;
using System;
using Evritro.IdentityModel;
using Microsoft.Extensions.Logging;

namespace Mps.Client.Mfp.Hp.Auth.WebApi
{
    public class HpAuthWebApiAutoFacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterApiControllers(typeof(HpAuthWebApiAutoFacModule).Assembly);
                
            builder.RegisterType<HpWebEnvironment>()
                .As<IHpWebEnvironment>()
                .AsSelf();

            // Also registered as DelegatingHandler, so it appears in any resolved set of
            // DelegatingHandlers; the startup pipeline below resolves it through its interface.
            builder.RegisterType<HpAuthWebApiThrottlingHandler>()
                   .As<IHpAuthWebApiThrottlingHandler>()
                   .As<DelegatingHandler>();

            // The order of this list is the order in which the startup receives the handlers.
            builder.Register(ctx =>
            {
                var messageHandler = new List<DelegatingHandler>()
                {
                    (DelegatingHandler)ctx.Resolve<IWebApiVersionHandler>()
                };

                if (ctx.Resolve<IThrottlingEnvironment>().ThrottlingEnabled)
                {
                    messageHandler.Add((DelegatingHandler)ctx.Resolve<IHpAuthWebApiThrottlingHandler>());
                }

                // For any requirement other than Root or Conditional, no attestation handler is
                // added.
                switch (ctx.Resolve<IAttestationTokenValidationSettings>().PreCheckAssetTokenValidationRequirement())
                {
                    case AttestationTokenValidationRequirement.Root:
                        messageHandler.Add((DelegatingHandler)ctx.Resolve<IWebApiAttestationTokenHandler>());
                        break;
                    case AttestationTokenValidationRequirement.Conditional:
                        messageHandler.Add((DelegatingHandler)ctx.Resolve<IConditionalWebApiAttestationTokenHandler>());
                        break;
                }

                // SingleInstance means this list is built once per container, so the throttling
                // and attestation settings are read only at that point.
                return new HpAuthWebApiStartup(messageHandler);
            })
                   .As<IOwinWebAppStartup>()
                   .AsSelf()
                   .SingleInstance();

            builder.RegisterType<AuthorizationHeaderParser>()
                   .As<IAuthorizationHeaderParser>();

            // The client-auth library's HpAuthSessionData, not the class in this assembly's
            // Implementation namespace, backs the client-auth IHpAuthSessionData.
            builder.RegisterType<Evritro.MpsClientMfpHpClientAuth.Implementation.HpAuthSessionData>()
                   .As<Evritro.MpsClientMfpHpClientAuth.Interface.IHpAuthSessionData>();

            // Resolving the concrete types works only because HpWebEnvironment and
            // HpAuthWebApiStartup are registered AsSelf. The startup is the same singleton that is
            // exposed as IOwinWebAppStartup.
            builder.Register(ctx => new HpAuthWebApiApp(
                ctx.Resolve<HpWebEnvironment>(),
                ctx.Resolve<HpAuthWebApiStartup>()))
                   .As<ISelfHostedWebApp>()
                   .SingleInstance();

            //Authentication Services
            builder.RegisterType<HpAuthenticationHelper>()
                .As<IHpAuthenticationHelper>();

            builder.RegisterType<HpAuthSessionHelper>()
                .As<IHpAuthSessionHelper>();

            builder.RegisterType<SessionService>()
                .As<ISessionService>();

            builder.RegisterType<Session>()
                .As<ISession>();

            builder.RegisterType<ServerContextIdSerializer>()
                .As<IServerContextIdSerializer>();

            builder.RegisterType<Evritro.MpsClientMfpLibCommons.Commons.Implementation.CustomerContextHelper>()
                .As<Evritro.MpsClientMfpLibCommons.Commons.Interface.ICustomerContextHelper>();

            // This client-auth parser and the service-commons parser below use different
            // interfaces, so neither registration replaces the other.
            builder.RegisterType<Evritro.MpsClientMfpClientAuthCommon.Implementation.DeviceRequestHeaderParser>()
                .As<Evritro.MpsClientMfpClientAuthCommon.Interface.IDeviceRequestHeaderParser>();

            builder.RegisterType<AwaRedirecter>()
                .As<IAwaRedirecter>();

            // The controllers take the service-commons parser and redirecter.
            builder.RegisterType<Mps.Client.Mfp.Service.Commons.Implementation.DeviceRequestHeaderParser>()
                .As<Mps.Client.Mfp.Service.Commons.Interfaces.IDeviceRequestHeaderParser>();

            builder.RegisterType<Mps.Client.Mfp.Service.Commons.Web.Implementation.AwaRedirecter>()
                .As<Mps.Client.Mfp.Service.Commons.Web.Interfaces.IAwaRedirecter>();

            // This fully qualified parser is registered under its own interface, separate from the
            // IAuthorizationHeaderParser registration above.
            builder.RegisterType<ElteLix.Mps.Client.Mfp.Web.Commons.Standard.Implementation.AuthorizationHeaderParser>()
                .As<ElteLix.Mps.Client.Mfp.Web.Commons.Standard.Interface.IAuthorizationHeaderParser>();

            // Alternative Auth Client
            builder.RegisterType<MfpAuthenticationClient>()
                .As<IMfpAuthenticationClient>();

            // Alternative Auth Service
            builder.Register(ctx => new SppAuthenticationService(
                    ctx.Resolve<ILogger<SppAuthenticationService>>(),
                    ctx.Resolve<IMfpAuthenticationClient>(),
                    ctx.Resolve<Func<ElteLix.Mps.Client.Mfp.Types.SppCredentials>>()
                ))
                .As<ISppAuthenticationService>();

            builder.RegisterType<HpUserMetadataHandler>().AsSelf();
            // A single provider is tied to Vendor.Hp. It holds a factory, so handlers are resolved
            // from the container on demand instead of being captured once.
            builder.Register(ctx => new VendorSpecificUserMetadataProvider(ElteLix.Mps.Client.Mfp.Constants.Vendor.Hp, ctx.Resolve<Func<HpUserMetadataHandler>>()))
                .As<IVendorSpecificUserMetadataProvider>().SingleInstance();

            // Streaming Helper 
            builder.RegisterType<MultipartScanFileStreamingHelper>()
                .As<IMultipartScanFileStreamingHelper>()
                .InstancePerLifetimeScope();
        }
    }
}
