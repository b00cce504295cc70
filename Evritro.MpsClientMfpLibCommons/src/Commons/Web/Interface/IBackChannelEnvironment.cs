namespace Evritro.MpsClientMfpLibCommons.Commons.Web.Interface
{
    /// <summary>
    /// Settings of the SignalR back channel shared by several service instances.
    /// </summary>
    public interface IBackChannelEnvironment
    {
        bool UseRedisBackplane { get; }

        string BackplaneConnectionString { get; }

        string BackplaneEventKey { get; }

        string SharedSignalrKey { get; }
    }
}
