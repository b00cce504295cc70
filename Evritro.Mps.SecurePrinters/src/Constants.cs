/*
 * Shared service names, configuration section keys, paths and numeric defaults for the secure
 * printers service.
 */
namespace Evritro.Mps.SecurePrinters
{
    public static class Constants
    {
        public const string ServiceName = "secure-printers";

        public const string LegacyServiceName = "SecurePrinterService";

        public const string ConfigKey = "SecurePrinters";

        /// <summary>
        /// Same value as LegacyServiceName.
        /// </summary>
        public const string BasePath = LegacyServiceName;

        public static readonly string BaseUrl = $"http://{ServiceName}/{LegacyServiceName}".TrimEnd('/');

        public const string ConfigKeyEnvironment = "Environment";

        public const string ConfigKeyInternalServices = "InternalServices";

        public const string ConfigKeyRabbitMq = "RabbitMq";

        // Zero is used because we refresh results immediately after
        // performing any administrative tasks e.g. reset printers.
        public const int AnalyticsCacheRefreshDelayInSeconds = 0;

        public const int AnalyticsCacheRefreshTimeoutInSeconds = 30;

        public const string ModelWhiteListFilePath = "config/ModelWhiteList.csv";

        /// <summary>
        /// A duration string in hh:mm:ss form, here one hour.
        /// </summary>
        public const string ModelWhiteListFetchIntervalDefault = "01:00:00";

        public const int CustomerDeleteBatchOperationSizeDefault = 5;

        /// <summary>
        /// Upper bound on asset IDs in a single by-asset query.
        /// </summary>
        public const int MaxAssetsForQueriesByAssetId = 50;
    }
}
