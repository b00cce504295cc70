namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// Holds the client credentials this service signs in to the cloud with.
    /// </summary>
    public interface IClientCredentialStorage
    {
    }

    /// <summary>
    /// A credential storage that can drop what it holds, so that new client credentials are
    /// obtained on the next sign-in (for example after the identity server refused them).
    /// </summary>
    public interface IResetClientCredentials
    {
        void ResetClientCredentials();
    }
}
