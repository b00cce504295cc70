/*
 * Registers this web API's services with Autofac. Besides the controllers and helpers, it builds
 * the startup with a request handler chain chosen at container build time. The version handler
 * always comes first. The throttling handler is added when throttling is enabled, followed by
 * either the strict or the conditional attestation-token handler depending on the validation
 * setting. The app and startup are single instances, and the startup is registered as itself too,
 * so the app gets the same instance as IOwinWebAppStartup.
 */
using System.Net.Http;
using Autofac;
using Autofac.Integration.WebApi;
using System;
using System.Web.Http;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.Client.Mfp.Ricoh.Client.Auth.Implementation;
using Evritro.Mps.Client.Mfp.Ricoh.Client.Auth.Interface;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Implementation;
using ElteLix.Mps.Client.Mfp.Web.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Implementation;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpLibCommons.Commons.Implementation;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Web.Commons.Middleware;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi
{
    public class RicohAuthWebApiAutoFacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Registers every API controller in the assembly that holds RicohAuthWebApiApp.
            builder.RegisterApiControllers(System.Reflection.Assembly.GetAssembly(typeof(RicohAuthWebApiApp)));
            builder.RegisterType<RicohWebEnvironment>().As<IRicohWebEnvironment>().AsSelf();
            // Registered as the interface and as DelegatingHandler, so it can be picked into the
            // handler list below.
            builder.RegisterType<RicohAuthWebApiThrottlingHandler>().As<IRicohAuthWebApiThrottlingHandler>().As<DelegatingHandler>();
            // Builds the handler list in this order. The resolved services are cast to
            // DelegatingHandler, so each registration must produce a handler.
            builder.Register(ctx =>
            {
                  var handlers = new System.Collections.Generic.List<DelegatingHandler>();
                  handlers.Add((DelegatingHandler)ctx.Resolve<IWebApiVersionHandler>());
                  
                  // check whether throttling is enabled
                  var throttlingEnvironment = ctx.Resolve<IThrottlingEnvironment>();
                  if (throttlingEnvironment.ThrottlingEnabled)
                  {
                      // Throttling is resolved only when enabled, so its constructor settings
                      // apply only then.
                      handlers.Add((DelegatingHandler)ctx.Resolve<IRicohAuthWebApiThrottlingHandler>());
                  }
                  
                  // check whether AttestationToken validation is required
                  var attestationTokenValidationSettings = ctx.Resolve<IAttestationTokenValidationSettings>();
                  var preCheckAssetTokenValidationRequirement = attestationTokenValidationSettings.PreCheckAssetTokenValidationRequirement();
                  // A REQUIRED setting adds the strict token handler and OPTIONAL adds the
                  // conditional one. Any other value adds no token handler.
                  if (preCheckAssetTokenValidationRequirement == AttestationTokenValidationRequirement.REQUIRED)
                  {
                      handlers.Add((DelegatingHandler)ctx.Resolve<Mps.Client.Mfp.Service.Commons.Implementation.IWebApiAttestationTokenHandler>());
                  }
                  else if (preCheckAssetTokenValidationRequirement == AttestationTokenValidationRequirement.OPTIONAL)
                  {
                      handlers.Add((DelegatingHandler)ctx.Resolve<Mps.Client.Mfp.Service.Commons.Implementation.IConditionalWebApiAttestationTokenHandler>());
                  }
                  
                  return new RicohAuthWebApiStartup(handlers);
            }).As<IOwinWebAppStartup>().AsSelf().SingleInstance();
            // The app reuses the single startup instance through its concrete registration, so the
            // handlers chosen above are the ones that serve requests.
            builder.Register(ctx =>
            {
                return new RicohAuthWebApiApp(ctx.Resolve<RicohWebEnvironment>(),
                    ctx.Resolve<ISecurePullPrintEnvironment>(),
                    ctx.Resolve<RicohAuthWebApiStartup>());
            }).As<ISelfHostedWebApp>().SingleInstance();
            builder.RegisterType<AuthorizationHeaderParser>().As<IAuthorizationHeaderParser>();
            builder.RegisterType<CompressionSettings>();
            builder.RegisterType<OwinCompression>();
            builder.RegisterType<BeaconConversionHelper>().As<IBeaconConversionHelper>();
            builder.RegisterType<RicohCacJwtTokenHelper>().As<IRicohCacJwtTokenHelper>();
            // One streaming helper per lifetime scope, so each request or background child scope
            // gets its own instance.
            builder.RegisterType<MultipartScanFileStreamingHelper>().As<IMultipartScanFileStreamingHelper>().InstancePerLifetimeScope();
            // Must be a single instance, so the scope set by the app is the one the background
            // work factory reads.
            builder.RegisterType<RicohAuthApplicationScopeHolder>().SingleInstance();
            // A single factory is enough, because each BeginWork call opens its own scope.
            builder.RegisterType<RicohBackgroundScanWorkFactory>().As<IRicohBackgroundScanWorkFactory>().SingleInstance();
            builder.RegisterType<RicohAuthenticationHelper>().As<IRicohAuthenticationHelper>();
            // Built by hand to pass a logger, an authentication client and a credentials factory,
            // so credentials are fetched when the service asks for them.
            builder.Register(ctx =>
            {
                return new SppAuthenticationService(ctx.Resolve<Microsoft.Extensions.Logging.ILogger<SppAuthenticationService>>(), 
                    ctx.Resolve<Evritro.IdentityModel.IMfpAuthenticationClient>(),
                    ctx.Resolve<System.Func<ElteLix.Mps.Client.Mfp.Types.SppCredentials>>());
            }).As<ISppAuthenticationService>();
            builder.RegisterType<SessionService>().As<ISessionService>();
            builder.RegisterType<DeviceRequestHeaderParser>().As<IDeviceRequestHeaderParser>();
            builder.RegisterType<CustomerContextHelper>().As<Evritro.MpsClientMfpLibCommons.Commons.Interface.ICustomerContextHelper>();
        }
    }
}
