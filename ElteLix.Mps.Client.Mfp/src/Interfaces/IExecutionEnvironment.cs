namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// The machine and the build the service runs as, reported to the cloud.
    /// </summary>
    public interface IExecutionEnvironment
    {
        string HostName { get; }

        string AssemblyVersion { get; }

        string AssemblyMajorVersion { get; }
    }
}
