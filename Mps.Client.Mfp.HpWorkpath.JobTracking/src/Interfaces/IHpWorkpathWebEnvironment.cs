using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces
{
    /// <summary>
    /// The address the tracking app listens at: the service's base address plus "hpworkpath/tracking/".
    /// </summary>
    public interface IHpWorkpathWebEnvironment : IWebEnvironment
    {
    }
}
