namespace Evritro.MpsClientMfpClientAuthCommon
{
    /// <summary>
    /// Sample configuration  
    /// Implementers of this authentication library should add their own configuration file
    /// </summary>
    public class ExampleConfig
    {
        /// <summary>
        /// Defaults point at a plain local endpoint: http on localhost, port 80.
        /// </summary>
        public string Scheme { get; set;} = "http";
        public string Host { get; set; } = "localhost";
        public int Port { get; set; } = 80;

        public ExampleConfig() { }
    }
}
