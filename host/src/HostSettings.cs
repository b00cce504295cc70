/*
 * Wraps the appSettings collection and offers each key as a typed property for the many
 * environment interfaces the host's parts depend on. Most properties re-read and re-parse their
 * key on every access through Get, GetBool and GetInt. A missing key or a bad value therefore
 * throws only when that property is read, and a key with a default is never missing. The session
 * cache values and AuthSessionAddress are instead copied once in the constructor into settable
 * properties. AuthenticationWebAddress is not read from configuration at all.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpLibCommons.Commons.Web.Interface;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Mps.Client.Mfp.Obrefen.Utils.Interface;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using Mps.Client.Mfp.Service.Commons.WebDav.Interfaces;
using Mps.Client.Mfp.Toshiba.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;

namespace Mps.Client.Mfp.Host
{
    /// <summary>
    /// The service's settings, read from the appSettings of the program's configuration file.
    /// </summary>
    public class HostSettings : IWebServiceEnvironment, ILoggerConfig, IAttestationTokenValidationSettings, IExecutionEnvironment,
        ISecurePullPrintEnvironment, IThrottlingEnvironment, IDebuggingEnvironment, IBackChannelEnvironment, IGatewayEnvironment,
        IStatisticsEnvironment, ISessionEnvironment, ISiteServiceEnvironment, IObrefenSetting, IObrefenEnvironment,
        IToshibaEnvironment, IAuthServiceEnvironment, ITemporaryFileStorageEnvironment, IAccessoriesCallbackEndpointProvider,
        ICardEventQueueEnvironment, IBeaconCommunicationSettings, IDeploymentEnvironment, IKmEnvironment,
        IWebDavEnvironment
    {
        /// <summary>
        /// The collection itself is kept, so computed properties read its contents at the time they
        /// are accessed.
        /// </summary>
        private readonly NameValueCollection _settings;

        /// <summary>
        /// SessionCacheDatabase, SessionCachePort and SessionCacheUseSsl have no default. If one is
        /// missing, constructing the object throws InvalidOperationException; if one doesn't parse,
        /// it throws FormatException.
        /// </summary>
        public HostSettings(NameValueCollection settings)
        {
            _settings = settings;
            ClusterName = Get("SessionCacheClusterName", "");
            Database = GetInt("SessionCacheDatabase");
            Port = GetInt("SessionCachePort");
            Address = Get("SessionCacheAddress");
            Token = Get("SessionCacheToken", "");
            UseSsl = GetBool("SessionCacheUseSsl");
            AuthSessionAddress = Get("AuthSessionAddress", "");
        }

        public string BaseUrl => Get("BaseUrl");

        public string LogPath => Get("LogPath");

        public bool VerboseLogging => GetBool("VerboseLogging");

        public string IdentityServiceAddress => Get("IdentityServiceAddress");

        public string SecureReleaseSettingsServiceAddress => Get("SecureReleaseSettingsServiceAddress");

        public string SecurePrintersServiceAddress => Get("SecurePrintersServiceAddress");

        public string PrintDataServiceAddress => Get("PrintDataServiceAddress");

        /// <summary>
        /// Parsed on every access: a missing key throws InvalidOperationException from Get, and a
        /// malformed Guid throws FormatException.
        /// </summary>
        public Guid ClientCustomerId => Guid.Parse(Get("ClientCustomerId"));

        public Guid ClientMachineId => Guid.Parse(Get("ClientMachineId"));

        public string ClientId => Get("ClientId");

        public string ClientSecret => Get("ClientSecret");

        /// <summary>
        /// A relative path is taken from the program's folder.
        /// </summary>
        public string ClientKeyFile => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Get("ClientKeyFile"));
        public string FeatureFlagsServiceAddress => Get("FeatureFlagsServiceAddress");

        /// <summary>
        /// The parse ignores case, so a value written in lower case matches the enum member. An
        /// unknown name throws ArgumentException, while a numeric string is accepted as it is.
        /// </summary>
        public AttestationTokenValidationRequirement PreCheckAssetTokenValidationRequirement()
        {
            return (AttestationTokenValidationRequirement)Enum.Parse(typeof(AttestationTokenValidationRequirement), Get("AttestationTokenValidation"), true);
        }

        public string HostName => Environment.MachineName;

        /// <summary>
        /// This is the full four-part version of the assembly that holds HostSettings, for example
        /// 2.3.0.0. The major-version property below formats only the first part, 2, with the
        /// invariant culture.
        /// </summary>
        public string AssemblyVersion => typeof(HostSettings).Assembly.GetName().Version.ToString();

        public string AssemblyMajorVersion => typeof(HostSettings).Assembly.GetName().Version.Major.ToString(CultureInfo.InvariantCulture);

        public bool UseCloudAuthentication => GetBool("UseCloudAuthentication");

        public bool IsCloudBasedSiteService => GetBool("IsCloudBasedSiteService");

        public bool SecurePrintFailoverForced => GetBool("SecurePrintFailoverForced");

        /// <summary>
        /// This property is declared bool? but is filled from GetBool, so it never yields null: a
        /// missing key throws instead. UseTemporaryFileStorage behaves the same way.
        /// </summary>
        public bool? HpAccessoriesLocalCardSwipeImprovement => GetBool("HpAccessoriesLocalCardSwipeImprovement");

        public bool ThrottlingEnabled => GetBool("ThrottlingEnabled");

        public int ThrottlingMaxRequests => GetInt("ThrottlingMaxRequests");

        public int ThrottlingPeriodInSeconds => GetInt("ThrottlingPeriodInSeconds");

        public bool EnableDebug => GetBool("EnableDebug");

        public bool EnableMocks => GetBool("EnableMocks");

        public bool UseRedisBackplane => GetBool("UseRedisBackplane");

        /// <summary>
        /// The backplane values default to empty, so a host that doesn't use the Redis backplane
        /// can leave these keys out.
        /// </summary>
        public string BackplaneConnectionString => Get("BackplaneConnectionString", "");

        public string BackplaneEventKey => Get("BackplaneEventKey", "");

        public string SharedSignalrKey => Get("SharedSignalrKey", "");

        public string Gatewayurl => Get("GatewayUrl", "");

        /// <summary>
        /// A missing or empty key gives null. Otherwise the value must parse as an int, so 30
        /// yields 30 and text throws FormatException. The key is read twice, once to test it and
        /// once to parse it.
        /// </summary>
        public int? GatewayLongPollingTimeout => string.IsNullOrEmpty(Get("GatewayLongPollingTimeout", "")) ? (int?)null : GetInt("GatewayLongPollingTimeout");

        public string StatisticsServiceAddress => Get("StatisticsServiceAddress");

        public bool WriteHpStatisticsLogFiles => GetBool("WriteHpStatisticsLogFiles");

        public string AccountingServiceAddress => Get("AccountingServiceAddress");

        /// <summary>
        /// The interface's EventServiceAddress is filled from the ToshibaEventServiceAddress key.
        /// </summary>
        public string EventServiceAddress => Get("ToshibaEventServiceAddress");

        /// <summary>
        /// Composition copies this into DeviceUrl.Format; the fallback matches DeviceUrl's own
        /// default pattern.
        /// </summary>
        public string HpDeviceUrlFormat => Get("HpDeviceUrlFormat", "https://{0}:{1}");

        public string HpAccessoriesCallbackServiceUri => Get("HpAccessoriesCallbackServiceUri", "");

        /// <summary>
        /// This is not read from configuration, so it stays null until code holding the settings
        /// assigns it.
        /// </summary>
        public string AuthenticationWebAddress { get; set; }

        public string AuthSessionAddress { get; set; }

        public string AuthenticationServiceAddress => Get("AuthenticationServiceAddress", "");

        public string AuthorizationServiceAddress => Get("AuthorizationServiceAddress", "");

        public bool UsePermissionsStore => GetBool("UsePermissionsStore");

        public string DeviceAuthenticationBaseAddress => Get("DeviceAuthenticationBaseAddress", "");

        /// <summary>
        /// Read from the HpCallbackClientSecret key; it is empty when the key is missing.
        /// </summary>
        public string AuthenticationCallbackClientSecret => Get("HpCallbackClientSecret", "");

        public bool? UseTemporaryFileStorage => GetBool("UseTemporaryFileStorage");

        public bool IsStreamingEncryptionEnabled => GetBool("IsStreamingEncryptionEnabled");

        public string TemporaryFileStoragePath => Get("TemporaryFileStoragePath");
        public string CardEventQueue => Get("CardEventQueue");

        public string SqsServiceUrl => Get("SqsServiceUrl", "");

        /// <summary>
        /// A new CommunicationConfig is built on every access. The nested initializer assigns into
        /// the Services and CloudConnector objects that the new config already holds; it does not
        /// create them. CloudConnectorEndpoint is required and must be an absolute URI. An empty or
        /// missing CloudProxyAddress gives a null proxy, and any other value must also be an
        /// absolute URI.
        /// </summary>
        public CommunicationConfig CommunicationConfig => new CommunicationConfig
        {
            Services = { CloudConnector = { Endpoint = new Uri(Get("CloudConnectorEndpoint")) } },
            ProxyAddress = string.IsNullOrEmpty(Get("CloudProxyAddress", "")) ? null : new Uri(Get("CloudProxyAddress"))
        };

        public string DeploymentServiceAddress => Get("DeploymentServiceAddress");

        /// <summary>
        /// The session cache properties hold the values copied in the constructor and can be set,
        /// so they don't follow later changes to the collection.
        /// </summary>
        public string ClusterName { get; set; }

        public int Database { get; set; }

        public int Port { get; set; }

        public string Address { get; set; }

        public string Token { get; set; }

        public bool UseSsl { get; set; }

        public int RemoteDevicePort => GetInt("KmRemoteDevicePort");

        public int AuthListeningPort => GetInt("KmAuthListeningPort");

        public int PullPrintListeningPort => GetInt("KmPullPrintListeningPort");

        public int GeneralBrowserListeningPort => GetInt("KmGeneralBrowserListeningPort");

        /// <summary>
        /// This is an explicit implementation: IKmEnvironment.UseSsl reads KmUseSsl, while the
        /// public UseSsl is the session cache flag. Which value a caller gets depends on the type
        /// it holds the settings as.
        /// </summary>
        bool IKmEnvironment.UseSsl => GetBool("KmUseSsl");

        public int ServerTimeOut => GetInt("KmServerTimeOut");

        public string OpenApiCertificateFilePath => Get("KmOpenApiCertificateFilePath");

        public string ClientCertificateFilePath => Get("KmClientCertificateFilePath", "");

        /// <summary>
        /// The level name is matched ignoring case, and an unknown name throws ArgumentException
        /// when the property is read.
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.LogLevel OpenApiLogLevel =>
            (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.LogLevel)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.LogLevel), Get("KmOpenApiLogLevel"), true);

        public bool EnableSingleSignOn => GetBool("KmEnableSingleSignOn");

        public int CardSwipeTransmitDelay => GetInt("KmCardSwipeTransmitDelay");

        public bool CustomCardReaderForceKeystroking => GetBool("KmCustomCardReaderForceKeystroking");

        public string CustomCardReaderMask => Get("KmCustomCardReaderMask", "");

        public int CustomCardReaderShift => GetInt("KmCustomCardReaderShift");

        public bool CustomCardReaderReverse => GetBool("KmCustomCardReaderReverse");

        public string OpenApiHost => Get("KmOpenApiHost");

        public int WebDAVPortNumber => GetInt("KmWebDAVPortNumber");

        public bool SslEnabledForWebDAV => GetBool("KmSslEnabledForWebDAV");

        public string ScannedFileDirectory => Get("KmScannedFileDirectory");

        /// <summary>
        /// The default is the empty string, which Composition passes as is to the provisioning
        /// options provider.
        /// </summary>
        public string KmAuthBrowserProvisioningOptionsFile => Get("KmAuthBrowserProvisioningOptionsFile", "");

        public string KmDeviceDescriptionUrlFormat => Get("KmDeviceDescriptionUrlFormat");

        /// <summary>
        /// A relative path is taken from the program's folder.
        /// </summary>
        public string WebDavPath => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Get("WebDavPath"));

        /// <summary>
        /// The lookup order is the configured value, then the caller's default, then an
        /// InvalidOperationException that names the key. A key that is present with an empty value
        /// returns the empty string, not the default.
        /// </summary>
        private string Get(string key, string defaultValue = null)
        {
            return _settings[key] ?? defaultValue ?? throw new InvalidOperationException($"The setting '{key}' is missing from the configuration file.");
        }

        /// <summary>
        /// bool.Parse accepts True or False in any letter case and ignores surrounding white space.
        /// Anything else, including an empty value, throws FormatException.
        /// </summary>
        private bool GetBool(string key) => bool.Parse(Get(key));

        /// <summary>
        /// The invariant culture keeps the parse independent of the server's regional settings. A
        /// value beyond the Int32 range, such as 3000000000, throws OverflowException.
        /// </summary>
        private int GetInt(string key) => int.Parse(Get(key), CultureInfo.InvariantCulture);
    }
}
