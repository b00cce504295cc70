namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// Where the service writes its log files.
    /// </summary>
    public interface ILoggerConfig
    {
        string LogPath { get; }
    }
}
