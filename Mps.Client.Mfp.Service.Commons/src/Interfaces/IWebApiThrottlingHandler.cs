namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The message handler that limits the request rate of a web app; the implementation is a DelegatingHandler.
    /// </summary>
    public interface IWebApiThrottlingHandler
    {
    }
}
