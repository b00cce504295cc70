namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The message handler that tells the caller which version of the service answered; the
    /// implementation is a DelegatingHandler.
    /// </summary>
    public interface IWebApiVersionHandler
    {
    }
}
