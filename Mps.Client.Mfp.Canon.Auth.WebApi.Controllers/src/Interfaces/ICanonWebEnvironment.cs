using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Interfaces
{
    /// <summary>
    /// The address the Canon sign-in app listens at.
    /// </summary>
    public interface ICanonWebEnvironment : IWebEnvironment
    {
    }
}
