using System;
using System.Reflection;
using Evritro.EventSink;

namespace Evritro.EventSink {
    /// <summary>
    /// Supporting constants.
    /// </summary>
    public static class Constants {
        /// <summary>
        /// The product prefix.
        /// </summary>
        public const string ProductPrefix = "event-sink";

        /// <summary>
        /// The name of the service.
        /// </summary>
        public const string ServiceName = "event-sink";

        /// <summary>
        /// The key in the configuration file that holds the service client options.
        /// </summary>
        public const string ConfigKey = "EventSink";

        /// <summary>
        /// The base path of the service.
        /// </summary>
        public const string BasePath = "";

        /// <summary>
        /// The version of the SDK.
        /// </summary>
        private static readonly Version AssemblyVersion = new Version(typeof(Constants).GetTypeInfo()
                        .Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()
                        ?.Version ?? "0.0.0");

        /// <summary>
        /// The two digit version of the SDK.
        /// </summary>
        public static readonly string SdkVersion = $"{ServiceName}-dotnet-core/{AssemblyVersion.Major}.{AssemblyVersion.Minor}.{AssemblyVersion.Build}";

        /// <summary>
        /// The base URL of the service.
        /// </summary>
        public static readonly string BaseUrl = "http://event-sink/".TrimEnd('/');
    }
}
