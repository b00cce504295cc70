namespace Evritro.MpsClientMfpHpClientAuth
{
    /// <summary>
    /// Holds only where to reach the service; each part has a default, so an empty config points at
    /// plain HTTP on this machine.
    /// </summary>
    public class ExampleConfig
    {
        public string Scheme { get; set; } = "http";
        public string Host { get; set; } = "localhost";
        public int Port { get; set; } = 80; // Default to standard HTTP port
    }
}
