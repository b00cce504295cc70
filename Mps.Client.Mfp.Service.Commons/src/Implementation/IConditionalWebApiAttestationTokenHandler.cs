namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Refuses a request (or, given a route, a request to that route) whose Authorization header is
    /// present but holds no valid attestation token; the implementation is a DelegatingHandler.
    /// </summary>
    public interface IConditionalWebApiAttestationTokenHandler
    {
    }
}
