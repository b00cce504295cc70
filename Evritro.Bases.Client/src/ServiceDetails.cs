namespace Evritro.Bases.Client
{
    /// <summary>
    /// Names a service: its discovery name, its configuration section and its default address.
    /// </summary>
    public class ServiceDetails
    {
        public ServiceDetails(string serviceName, string configKey, string baseUrl)
        {
            ServiceName = serviceName;
            ConfigKey = configKey;
            BaseUrl = baseUrl;
        }

        public string ServiceName { get; }

        public string ConfigKey { get; }

        public string BaseUrl { get; }
    }
}
