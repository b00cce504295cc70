using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces
{
    /// <summary>
    /// The address the HP sign-in app listens at: the service's base address plus "hp/".
    /// </summary>
    public interface IHpWebEnvironment : IWebEnvironment
    {
    }
}
