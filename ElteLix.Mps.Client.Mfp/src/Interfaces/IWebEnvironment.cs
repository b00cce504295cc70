namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// The address one self-hosted web application listens at.
    /// </summary>
    public interface IWebEnvironment
    {
        string WebAddress { get; }
    }
}
