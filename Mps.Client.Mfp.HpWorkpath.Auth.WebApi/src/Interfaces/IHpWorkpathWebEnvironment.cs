using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces
{
    /// <summary>
    /// The address the sign-in app listens at: the service's base address plus "hpworkpath/".
    /// </summary>
    public interface IHpWorkpathWebEnvironment : IWebEnvironment
    {
    }
}
