using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces
{
    /// <summary>
    /// The throttling handler of the HP sign-in app; the implementation is a DelegatingHandler.
    /// </summary>
    public interface IHpAuthWebApiThrottlingHandler : IWebApiThrottlingHandler
    {
    }
}
