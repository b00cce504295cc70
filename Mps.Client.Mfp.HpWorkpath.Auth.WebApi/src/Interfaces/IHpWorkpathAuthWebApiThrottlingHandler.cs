using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces
{
    /// <summary>
    /// The throttling handler of the sign-in app; the implementation is a DelegatingHandler.
    /// </summary>
    public interface IHpWorkpathAuthWebApiThrottlingHandler : IWebApiThrottlingHandler
    {
    }
}
