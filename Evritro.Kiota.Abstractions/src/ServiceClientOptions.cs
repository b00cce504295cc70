namespace Evritro.Kiota.Abstractions
{
    /// <summary>
    /// Options of a Kiota service client: which service, the configuration section it is read
    /// from, its address, and the product and SDK version named in the User-Agent.
    /// </summary>
    public abstract class ServiceClientOptions
    {
        protected ServiceClientOptions(string serviceName, string configKey, string baseUrl)
        {
            ServiceName = serviceName;
            ConfigKey = configKey;
            BaseUrl = baseUrl;
        }

        public string ServiceName { get; }

        public string ConfigKey { get; }

        public string BaseUrl { get; set; }

        public virtual string ProductPrefix => null;

        public virtual string SdkVersion => null;
    }
}
