namespace ElteLix.Mps.Client.Mfp.Commons
{
    /// <summary>
    /// Facts about the machine the service runs on.
    /// </summary>
    public interface ILocalEnvironmentAgent
    {
        /// <summary>
        /// True when the machine's fully qualified name differs from the one devices were set up with.
        /// </summary>
        bool FqdnHasChanged { get; }
    }
}
