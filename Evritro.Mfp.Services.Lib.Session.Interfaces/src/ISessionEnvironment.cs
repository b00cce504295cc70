namespace Evritro.Mfp.Services.Lib.Session.Interfaces
{
    /// <summary>
    /// Connection settings for the cache that holds sessions. Since they may come from remote
    /// sources, the token and the SSL flag should be set through protected configuration.
    /// </summary>
    public interface ISessionEnvironment
    {
        /// <summary>
        /// Name of the cluster that hosts the session cache
        /// </summary>
        string ClusterName { get; set; }
        /// <summary>
        /// Database number to retrieve the session from
        /// </summary>
        int Database { get; set; }
        /// <summary>
        /// Port of the cluster we'll read the cache from
        /// </summary>
        int Port { get; set; }
        /// <summary>
        /// Address of the cluster
        /// </summary>
        string Address { get; set; }
        /// <summary>
        /// Token used to authenticate with the cluster
        /// </summary>
        string Token { get; set; }
        
        /// <summary>
        /// Flag to use ssl when communicating with the cluster. These settings can come from remote sources
        /// and should all be protected / configurable.
        /// </summary>
        bool UseSsl { get; set; }
    }
}
