using System.Net.Http;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Records each request that the throttling handler refuses.
    /// </summary>
    public interface IWebApiThrottleLogger
    {
        void LogThrottled(string key, HttpRequestMessage request, int maxRequests, int periodInSeconds);
    }
}
