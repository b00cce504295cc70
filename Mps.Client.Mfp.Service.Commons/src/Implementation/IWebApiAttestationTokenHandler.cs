namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Refuses every request (or, given a route, every request to that route) without a valid
    /// attestation token; the implementation is a DelegatingHandler.
    /// </summary>
    public interface IWebApiAttestationTokenHandler
    {
    }
}
