using System.ServiceModel.Description;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Logs every error that a WCF service host does not handle itself.
    /// </summary>
    public interface IGlobalErrorHandlerBehavior : IServiceBehavior
    {
    }
}
