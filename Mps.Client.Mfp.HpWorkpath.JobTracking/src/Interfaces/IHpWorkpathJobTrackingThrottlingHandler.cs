using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces
{
    /// <summary>
    /// Its own interface lets the tracking module resolve this app's throttling handler apart from
    /// the sign-in app's.
    /// </summary>
    public interface IHpWorkpathJobTrackingThrottlingHandler : IWebApiThrottlingHandler
    {
    }
}
