using Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation
{
    /// <summary>
    /// Under its own segment below the sign-in app's "hpworkpath/", so that the guarded route
    /// "/hpWorkpath/tracking/jobData" is the app's "jobData".
    /// </summary>
    public class HpWorkpathWebEnvironment : IHpWorkpathWebEnvironment
    {
        public string WebAddress { get; }

        public HpWorkpathWebEnvironment(IWebServiceEnvironment environmentService)
        {
            WebAddress = $"{environmentService.BaseUrl}hpworkpath/tracking/";
        }
    }
}
