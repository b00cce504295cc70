/*
 * Registers the job-tracking service's components in Autofac: the API controllers in this
 * assembly, the web environment, the throttling handler, the startup with its chain of delegating
 * handlers, the app, and factories for workflows, redirect data and statistics helpers. The
 * startup factory always adds the version handler first, adds the throttling handler only when
 * throttling is enabled, then adds at most one attestation token handler bound to the job-data
 * route. The startup and the app are single instances, so the handler list is built once per
 * container.
 */
using Autofac;
using Microsoft.Owin.Hosting;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Implementations;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Web.Commons.Middleware;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using Autofac.Integration.WebApi;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using System.Web.Http;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Model;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking
{
    public class HpWorkpathJobTrackingAutofacModule : Autofac.Module
    {
        private const string JobDataRoute = "/hpWorkpath/tracking/jobData";

        protected override void Load(ContainerBuilder builder)
        {
            /// Scan the current assembly and register controllers with lifetime scope
            builder.RegisterApiControllers(Assembly.GetAssembly(typeof(HpWorkpathJobTrackingApp)));

            // AsSelf lets the registrations for StartOptions and the app resolve the concrete type
            // to read WebAddress.
            builder.RegisterType<HpWorkpathWebEnvironment>().As<IHpWorkpathWebEnvironment>().AsSelf();
            // Also exposed as DelegatingHandler, so it can sit in the handler list built below.
            builder.RegisterType<HpWorkpathJobTrackingThrottlingHandler>().As<IHpWorkpathJobTrackingThrottlingHandler>().As<DelegatingHandler>();

            builder.Register(ctx =>
            {
                var handlers = new List<DelegatingHandler>()
                {
                    (DelegatingHandler)ctx.Resolve<IWebApiVersionHandler>()
                };

                // Read once, when the singleton startup is first resolved; a later change to the
                // setting does not alter the list.
                if (ctx.Resolve<IThrottlingEnvironment>().ThrottlingEnabled)
                {
                    handlers.Add((DelegatingHandler)ctx.Resolve<IHpWorkpathJobTrackingThrottlingHandler>());
                }

                var preCheckAssetTokenValidation = ctx.Resolve<IAttestationTokenValidationSettings>().PreCheckAssetTokenValidationRequirement();
                // Required rejects requests on JobDataRoute without a valid token; Optional
                // uses the conditional handler; any other value adds no token handler.
                if (preCheckAssetTokenValidation == AttestationTokenValidationRequirement.Required)
                {
                    // Autofac supplies this delegate and passes the route string into the
                    // handler's constructor.
                    var handler = ctx.Resolve<System.Func<string, IWebApiAttestationTokenHandler>>();
                    handlers.Add((DelegatingHandler)handler(JobDataRoute));
                }
                else if (preCheckAssetTokenValidation == AttestationTokenValidationRequirement.Optional)
                {
                    var handler = ctx.Resolve<System.Func<string, IConditionalWebApiAttestationTokenHandler>>();
                    handlers.Add((DelegatingHandler)handler(JobDataRoute));
                }

                // For example, throttling enabled with Required gives version, throttling and
                // token handlers; throttling disabled with neither requirement gives the version
                // handler alone.
                return new HpWorkpathJobTrackingStartup(handlers); })
                    .As<IOwinWebAppStartup>().SingleInstance().AsSelf();

            builder.RegisterType<HttpConfiguration>().AsSelf();

            // Each resolution creates new options targeting the environment's WebAddress.
            builder.Register(ctx => new StartOptions(ctx.Resolve<HpWorkpathWebEnvironment>().WebAddress)).As<StartOptions>();
            // The startup is resolved by its concrete type, so the app receives the same singleton
            // that IOwinWebAppStartup consumers get, and the app's constructor sets
            // environmentService and Config on that shared instance.
            builder.Register(ctx => new HpWorkpathJobTrackingApp(ctx.Resolve<HpWorkpathWebEnvironment>(), ctx.Resolve<ISecurePullPrintEnvironment>(), ctx.Resolve<HpWorkpathJobTrackingStartup>())).As<ISelfHostedWebApp>().SingleInstance();

            // Each call builds a new AuthenticationWorkflows for the given workflow string.
            builder.Register<System.Func<string, IAuthenticationWorkflows>>(ctx => (workflow) => new AuthenticationWorkflows(workflow));
            // The HttpRequestMessage must be passed as a typed parameter when resolving.
            builder.Register((ctx,param) => new AwaRedirectData(param.TypedAs<HttpRequestMessage>())).As<IAwaRedirectData>();

            builder.RegisterType<AuthorizationHeaderParser>().As<IAuthorizationHeaderParser>();

           builder.RegisterType<SppJobsService>().As<ISppJobsService>();
            builder.RegisterType<CustomerContextHelper>().As<ICustomerContextHelper>();

            /// Compression settings and class included in Web.Commons dll
            /// since the startup needs it.
            builder.RegisterType<CompressionSettings>();
            builder.RegisterType<OwinCompression>();

            // The logger is resolved once when this factory is created, so every helper from one
            // factory shares it while each call wraps its own event.
            builder.Register<System.Func<WorkpathJobEvent, HpWorkpathStatisticsDataHelper>>((ctx) =>
            {
                var resolve = ctx.Resolve<IComponentContext>();
                var logger = resolve.Resolve<ILogProvider>();

                return (c) => new HpWorkpathStatisticsDataHelper(
                    logger,
                    c
                );
            });
        }

    }
}
