/*
 * Builds the host's Autofac container from the configuration's appSettings and, along the way,
 * sets process-wide static values that device libraries read: the HP and Toshiba device URL
 * formats, the Obrefen HTTPS port and the KM device description URL format. Registrations come in
 * groups: first settings and logging, then identity and token validation, then HTTP clients for
 * the cloud services and feature flags, and finally one Autofac module per integration or shared
 * service. Every registration made directly here is a registered instance or a single instance, so
 * each service is built once and shared. The statics are global, so building a second container
 * overwrites them for the whole process.
 */
using System;
using System.Collections.Specialized;
using System.Net.Http;
using System.IO;
using Autofac;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces;
using ElteLix.Mps.Client.Mfp.CloudConnector;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Hp.Deployment;
using mps.client.mfp.deployment.common;
using ElteLix.Mps.Client.Mfp.Commons;
using ElteLix.Mps.Client.Mfp.Hp.Statistics;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.FeatureFlags;
using Evritro.IdentityModel;
using Evritro.IdentityModel.Validation;
using Evritro.Mps.SecurePrinters;
using Evritro.Mps.SecurePullPrint.iMFP;
using Evritro.Mps.SecureReleaseSettingsService;
using Evritro.Mps.SecureReleaseSettingsService.Interfaces;
using Flurl.Http;
using IdentityModel.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using OpenFeature;
using Evritro.Mps.Client.Mfp.Ricoh.Client.Auth;
using Mps.Client.Mfp.Hp.AccessoriesService;
using Mps.Client.Mfp.Hp.Auth.WebApi;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi;
using Mps.Client.Mfp.HpWorkpath.JobTracking;
using Mps.Client.Mfp.CloudSettingsChangeNotificationObserver;
using Mps.Client.Mfp.MessageQueue;
using Mps.Client.Mfp.Obrefen.Accounting;
using Mps.Client.Mfp.Service.Commons;
using Mps.Client.Mfp.Ricoh.Auth.WebApi;
using Mps.Client.Mfp.SecureJobIndexerProxy;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SignalRHost;
using Mps.Client.Mfp.Toshiba.Common;
using Mps.Client.Mfp.Toshiba.Notification;
using Mps.Client.Mfp.Canon.Auth.WebApi;
using Mps.Client.Mfp.Toshiba.Auth.WebApi;
using Mps.Client.Mfp.Km.OpenApiService;
using ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise;
using ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise.Interface;

namespace Mps.Client.Mfp.Host
{
    /// <summary>
    /// Builds the one container of the service: the host's settings and logs, the identity service
    /// that checks the devices' tokens, and every part's module.
    /// </summary>
    public static class Composition
    {
        /// <summary>
        /// Most values come through HostSettings, but the Toshiba URL format and the JBA port are
        /// read straight from appSettings, so they bypass HostSettings' check for missing keys.
        /// </summary>
        public static IContainer BuildContainer(NameValueCollection appSettings)
        {
            // HostSettings reads most keys only when a property is accessed. A missing or
            // malformed key therefore fails at first use, often when a service is resolved, not
            // here. Only the session cache keys are read while it is constructed.
            var settings = new HostSettings(appSettings);
            var builder = new ContainerBuilder();
            // Set before anything is built, so DeviceUrl.For uses the configured pattern. The
            // HostSettings fallback is the same pattern as DeviceUrl's own default, so leaving the
            // key out changes nothing.
            OXPd.Helpers.DeviceUrl.Format = settings.HpDeviceUrlFormat;
            // This is the raw indexer, so a missing key assigns null.
            global::Toshiba.Sdk.Implementation.ToshibaSdkService.DeviceUrlFormat = appSettings["Toshiba.Sdk.DeviceUrlFormat"];
            // A missing key falls back to 443. A non-numeric value throws FormatException here,
            // and this parse uses the current culture, unlike HostSettings.GetInt.
            Mps.Client.Mfp.Obrefen.Utils.ObrefenSetting.ObrefenExtraData.HttpsPort = int.Parse(appSettings["JbaHttpsPort"] ?? "443");
            // AsImplementedInterfaces exposes this one settings object under every environment
            // interface HostSettings implements, so each module's environment dependency resolves
            // to the same object.
            builder.RegisterInstance(settings).AsImplementedInterfaces();
            // The verbose flag is read once here when the provider is created, so changing it
            // later has no effect until the container is built again.
            builder.RegisterInstance(new LogProvider(settings, settings.VerboseLogging)).As<ILogProvider>();
            builder.RegisterType<LogProviderLogger>().As<ILogger>().SingleInstance();
            builder.RegisterType<Metrics>().As<IMetrics>().SingleInstance();
            // This is an open generic registration: a request for ILogger<T> yields
            // LogProviderLogger<T>, with one shared instance for each closed type.
            builder.RegisterGeneric(typeof(LogProviderLogger<>)).As(typeof(ILogger<>)).SingleInstance();

            // The cloud client options below cast this service back to the concrete
            // DiscoveryCache, so registering a different IDiscoveryCache implementation would make
            // that cast throw at resolution.
            builder.Register(c => new DiscoveryCache(settings.IdentityServiceAddress)).As<IDiscoveryCache>().SingleInstance();
            builder.RegisterType<IdentityTokenValidator>().As<IIdentityTokenValidator>().SingleInstance();
            builder.RegisterType<TokenResponseValidator>().As<ITokenResponseValidator>().SingleInstance();
            // Like every lambda here, this runs at first resolution, not at Build. That is when
            // Guid.Parse throws if the customer or machine id is missing or malformed.
            builder.Register(c => new ClientIdentity(settings.ClientCustomerId, settings.ClientMachineId, settings.ClientKeyFile)).As<IClientIdentity>().SingleInstance();
            // The credentials come from a delegate, so ClientId and ClientSecret are read when it
            // is invoked, not when this registration runs. One instance is registered under three
            // interfaces, so a reset made through IResetClientCredentials and a read made through
            // the provider act on the same object.
            builder.Register(c => new ClientCredentialStorage(() => new AuthenticationClientCredentials { ClientId = settings.ClientId, ClientSecret = settings.ClientSecret }))
                .As<IClientCredentialStorage>().As<IResetClientCredentials>().As<IAuthenticationClientCredentialsProvider>().SingleInstance();
            // The flows start from the defaults of a freshly built options object and add the
            // user-name-and-password flow with a bitwise OR, so the default flows stay enabled.
            builder.Register(c => new CloudAuthenticationClientOptions
            {
                DiscoveryCache = (DiscoveryCache)c.Resolve<IDiscoveryCache>(),
                ClientCredentialsProvider = c.Resolve<IAuthenticationClientCredentialsProvider>(),
                KeyProvider = new CloudAuthenticationKeyProvider(),
                // The devices' sign-in with user name and password uses the password grant.
                SupportedAuthenticationFlows = new CloudAuthenticationClientOptions().SupportedAuthenticationFlows | SupportedAuthenticationFlows.UsernameAndPassword
            }).SingleInstance();
            // new Uri throws UriFormatException at first resolution if PrintDataServiceAddress is
            // not an absolute URI.
            builder.Register(c => new iMFPDataServiceClient(new Uri(settings.PrintDataServiceAddress))).As<IiMFPDataServiceClient>().SingleInstance();
            // fqdn.txt is looked up in the same folder as the client key file. For example, a
            // ClientKeyFile of keys\client.key under the program folder gives keys\fqdn.txt there.
            builder.Register(c => new LocalEnvironmentAgent(Path.Combine(Path.GetDirectoryName(settings.ClientKeyFile), "fqdn.txt"))).As<ILocalEnvironmentAgent>().SingleInstance();
            builder.RegisterType<AccessTokenAuthenticator>().As<IAccessTokenAuthenticator>().SingleInstance();
            builder.RegisterType<BasicAuthHeaderParser>().As<IBasicAuthHeaderParser>().SingleInstance();
            builder.RegisterType<AssetTokenValidator>().As<IAssetTokenValidator>().SingleInstance();

            // Each cloud service gets its own FlurlClient bound to its base address. The release
            // settings client can also be resolved as its concrete type.
            builder.Register(c => new SppSecureReleaseSettingsClient(new FlurlClient(settings.SecureReleaseSettingsServiceAddress)))
                .AsSelf().As<ISecureReleaseSettingsService>().SingleInstance();
            builder.Register(c => new SecurePrinterService(new FlurlClient(settings.SecurePrintersServiceAddress))).As<ISecurePrinters>().SingleInstance();
            // The feature flag client sends its Kiota requests with the anonymous provider, which
            // adds no credentials, over its own HttpClient built on a new handler. It is
            // registered only as itself, so consumers ask for the concrete client.
            builder.Register(c => new FeatureFlagsServiceClient(new HttpClientRequestAdapter(new AnonymousAuthenticationProvider(),
                    httpClient: KiotaClientFactory.Create(new HttpClientHandler())), settings.FeatureFlagsServiceAddress))
                .AsSelf().SingleInstance();
            // Provider is exposed under OpenFeature's FeatureProvider base type, which is how
            // OpenFeature consumers resolve it.
            builder.RegisterType<Provider>().As<FeatureProvider>().SingleInstance();

            // Modules add their registrations at Build time. With Autofac the last registration of
            // a service wins by default, so the order of modules decides which one prevails when
            // two of them register the same service.
            builder.RegisterModule<ServiceCommonsAutofacModule>();
            builder.RegisterModule<SecureJobIndexerProxyAutofacModule>();
            builder.RegisterModule<SignalRHostAutoFacModule>();
            builder.RegisterModule<HpWorkpathJobTrackingAutofacModule>();
            builder.RegisterModule<HpWorkpathAuthWebApiAutofacModule>();
            builder.RegisterModule<HpAuthWebApiAutoFacModule>();
            builder.RegisterModule<RicohClientAuthAutofacModule>();
            builder.RegisterModule<RicohAuthWebApiAutoFacModule>();
            builder.RegisterModule<StatisticsAutofacModule>();
            builder.RegisterModule<ObrefenConvAuthAutofacModule>();
            builder.RegisterModule<ToshibaCommonAutofacModule>();
            builder.RegisterModule<ToshibaNotificationAutofacModule>();
            builder.RegisterModule<MessageQueueAutofacModule>();
            builder.RegisterModule<DeploymentCommonAutofacModule>();
            // The shared deployment module is registered before the HP one, so the HP module's
            // registrations come later.
            builder.RegisterModule<HpDeploymentAutofacModule>();
            builder.RegisterModule<AccessoriesServiceAutofacModule>();
            builder.RegisterModule<CanonAuthWebApiAutoFacModule>();
            builder.RegisterModule<ToshibaAuthWebApiAutoFacModule>();
            builder.RegisterModule<CloudConnectorAutofacModule>();
            builder.RegisterModule<CloudSettingsChangeNotificationObserverAutofacModule>();
            builder.RegisterModule<KmOpenApiServiceAutofacModule>();
            // This is registered after all modules. A missing key gives an empty path, because the
            // setting defaults to the empty string.
            builder.Register(c => new AuthBrowserProvisioningOptionsProvider(settings.KmAuthBrowserProvisioningOptionsFile)).As<IAuthBrowserProvisioningOptionsProvider>().SingleInstance();
            // Where the device SDK reads a KM device's description (a scan job started on the device asks for it).
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.DeviceDescriptionManager.DescriptionUrlFormat = settings.KmDeviceDescriptionUrlFormat;

            // Build runs every module's Load. The statics set above already hold their values by
            // then, and none of the registration lambdas above run until their service is first
            // resolved.
            return builder.Build();
        }
    }
}
