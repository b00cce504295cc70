/*
 * Registers this library's services with an Autofac container. Most of them are singletons shared
 * by the whole host. The Web API handler types, SppCredentials, TemporaryFileStorageService and
 * NotificationEmailHandler get a new instance each time they are resolved. SppSettingsService is
 * one instance exposed as the settings service and as the observer of five kinds of change event,
 * so the notification channels and the settings readers reach the same object.
 */
using Autofac;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Implementation;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Implementation;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Service.Commons
{
    public class ServiceCommonsAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<GlobalErrorHandlerBehavior>().As<IGlobalErrorHandlerBehavior>().SingleInstance();
            builder.RegisterType<AttestationTokenValidationBehavior>().As<IAttestationTokenValidationBehavior>().SingleInstance();

            // Message handlers get a new instance each: a handler can sit in one pipeline only.
            builder.RegisterType<WebApiVersionHandler>().As<IWebApiVersionHandler>();
            // The throttling handler is created per resolve, but its logger below is shared, so
            // refusals from every pipeline reach one logger.
            builder.RegisterType<WebApiThrottlingHandler>().As<IWebApiThrottlingHandler>();
            builder.RegisterType<WebApiThrottleLogger>().As<IWebApiThrottleLogger>().SingleInstance();
            builder.RegisterType<WebApiAttestationTokenHandler>().As<IWebApiAttestationTokenHandler>();
            builder.RegisterType<ConditionalWebApiAttestationTokenHandler>().As<IConditionalWebApiAttestationTokenHandler>();
            builder.RegisterType<OwinWebApiIpAddressResolver>().As<IOwinWebApiIpAddressResolver>().SingleInstance();

            // A single instance is what lets a value set by one service, such as a job-completion
            // notice, be read later by another.
            builder.RegisterType<SiteServiceCache>().As<ISiteServiceCache>().SingleInstance();
            // With SingleInstance, both interfaces resolve to the same object, so code using
            // either one sees the same state.
            builder.RegisterType<CustomerContextHelper>().As<ICustomerContextHelper>()
                .As<Evritro.MpsClientMfpLibCommons.Commons.Interface.ICustomerContextHelper>().SingleInstance();
            // All six services share this one instance, so a change event delivered through an
            // observer interface updates the object that answers settings reads. Separate
            // registrations would split that state.
            builder.RegisterType<SppSettingsService>().As<ISppSettingsService>().As<ISecureReleaseSettingsChangedEventObserver>()
                .As<IDeviceProfileChangedEventObserver>().As<IAdminCredentialChangedEventObserver>()
                .As<IThemeChangedEventObserver>().As<ISecurePrinterChangedEventObserver>().SingleInstance();

            // Sign-in: customers, the service's own token, user metadata, texts; credentials are filled per request.
            builder.RegisterType<CustomerContextIdProvider>().As<ICustomerIdProvider>().SingleInstance();
            builder.RegisterType<CustomerIdResolver>().As<ICustomerIdResolver>().SingleInstance();
            builder.RegisterType<CustomerKeyProvider>().As<ICustomerKeyProvider>().SingleInstance();
            builder.RegisterType<ServiceClientTokenProvider>().As<ElteLix.Mps.Client.Mfp.Interfaces.IServiceClientTokenProvider>().SingleInstance();
            builder.RegisterType<UserMetadataCacheHandler>().As<IUserMetadataCacheHandler>().SingleInstance();
            builder.RegisterType<StringLocalizer>().As<IStringLocalizer>().SingleInstance();
            // AsSelf with no lifetime gives instance per dependency, so each component that takes
            // SppCredentials gets its own object.
            builder.RegisterType<ElteLix.Mps.Client.Mfp.Types.SppCredentials>().AsSelf();
            builder.RegisterType<FeatureFlaggingHelper>().As<IFeatureFlaggingHelper>().SingleInstance();
            builder.RegisterType<TemporaryFileStorageService>().As<ITemporaryFileStorageService>();
            builder.RegisterType<ScanProcessingMetrics>().As<IScanProcessingMetrics>().SingleInstance();
            // A new handler is created per dependency, but the ISppSettingsService it takes is the
            // shared singleton registered above.
            builder.RegisterType<NotificationEmailHandler>().As<INotificationEmailHandler>();
            // This must stay a single instance: checkpoints live in the instance's dictionaries,
            // so a checkpoint recorded through one instance and flushed through another would
            // never be logged.
            builder.RegisterType<Profiling.ProfilingService>().As<Profiling.Interfaces.IProfilingService>().SingleInstance();
        }
    }
}
