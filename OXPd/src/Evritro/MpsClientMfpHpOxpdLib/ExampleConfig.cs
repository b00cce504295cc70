namespace Evritro.MpsClientMfpHpOxpdLib
{
    // Sample config class - different projects may use different approaches to this
    public class ExampleConfig
    {
        public string Scheme { get; set; } = "http";
        public string Host { get; set; } = "localhost";
        public int Port { get; set; } = 80;
    }
}
