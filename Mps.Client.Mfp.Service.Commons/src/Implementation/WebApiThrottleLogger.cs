/*
 * Writes one runtime log line for each request refused by throttling.
 */
using System.Net.Http;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    public class WebApiThrottleLogger : IWebApiThrottleLogger
    {
        private readonly ILogProvider _logger;

        public WebApiThrottleLogger(ILogProvider logger)
        {
            _logger = logger;
        }

        public void LogThrottled(string key, HttpRequestMessage request, int maxRequests, int periodInSeconds)
        {
            // Logs the method, URI, throttle key, limit and period of the refused request.
            _logger.Runtime.Log(Vendor.None, "[WebApiThrottleLogger.LogThrottled] {0} {1} refused for {2}: more than {3} requests in {4} s",
                request.Method, request.RequestUri, key, maxRequests, periodInSeconds);
        }
    }
}
