/*
 * Message handler that limits requests per caller with fixed windows. It builds a key from the
 * caller's IP address, Authorization header or both, according to Policy. It counts requests in a
 * per-key window that restarts once the period has passed. Over the limit, it answers 429 with a
 * Retry-After header. The limit and period are read from the environment on every request. Windows
 * older than the period are purged at most once per period.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Implementation;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Lets each caller, as the <see cref="Policy"/> identifies it, make at most the configured number of
    /// requests in each period and answers the rest with 429 Too Many Requests and a Retry-After header.
    /// Requests to whitelisted endpoints are not counted.
    /// </summary>
    public class WebApiThrottlingHandler : DelegatingHandler, IWebApiThrottlingHandler
    {
        private readonly IThrottlingEnvironment _throttlingEnvironment;
        private readonly IWebApiThrottleLogger _webApiThrottleLogger;
        /// <summary>
        /// One counting window per caller key.
        /// </summary>
        private readonly ConcurrentDictionary<string, Window> _windows = new ConcurrentDictionary<string, Window>();
        /// <summary>
        /// Time of the last purge of old windows.
        /// </summary>
        private DateTime _lastPurge = DateTime.UtcNow;

        public WebApiThrottlingHandler(IThrottlingEnvironment throttlingEnvironment, IWebApiThrottleLogger webApiThrottleLogger)
        {
            _throttlingEnvironment = throttlingEnvironment;
            _webApiThrottleLogger = webApiThrottleLogger;
        }

        /// <summary>
        /// Settings can be changed after construction. Each request reads them as they are then.
        /// </summary>
        public ThrottlePolicy Policy { get; } = new ThrottlePolicy();

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var key = GetKey(request);
            // With both kinds of throttling off there is no key, and nothing is counted.
            // Whitelisted endpoints are not counted either.
            if (key == null || Policy.EndpointWhitelist.Any(endpoint => RouteMatcher.Matches(request, endpoint)))
                return base.SendAsync(request, cancellationToken);

            var maxRequests = _throttlingEnvironment.ThrottlingMaxRequests;
            var period = TimeSpan.FromSeconds(_throttlingEnvironment.ThrottlingPeriodInSeconds);
            var now = DateTime.UtcNow;
            // Keeps the dictionary from growing with callers that have stopped sending.
            PurgeExpired(now, period);

            var window = _windows.GetOrAdd(key, _ => new Window { Start = now });
            int count;
            DateTime start;
            // The lock on the window keeps the reset and increment together for concurrent
            // requests from one caller.
            lock (window)
            {
                // The window starts at the first request after the previous one expired, not on a
                // fixed clock.
                if (now - window.Start >= period)
                {
                    window.Start = now;
                    window.Count = 0;
                }
                // Refused requests also raise the count but do not extend the window. With a limit
                // of 10, the 11th request onward is refused until the period passes.
                count = ++window.Count;
                start = window.Start;
            }

            if (count <= maxRequests)
                return base.SendAsync(request, cancellationToken);

            _webApiThrottleLogger.LogThrottled(key, request, maxRequests, _throttlingEnvironment.ThrottlingPeriodInSeconds);
            var response = new HttpResponseMessage((HttpStatusCode)429)
            {
                RequestMessage = request,
                Content = new StringContent($"API calls quota exceeded! maximum admitted {maxRequests} per {_throttlingEnvironment.ThrottlingPeriodInSeconds} s.")
            };
            // Seconds left in the window, rounded up and at least 1. With a 60 s period and a
            // window started 45.2 s ago, 14.8 s are left, so Retry-After is 15.
            var retryAfter = Math.Max(1, (int)Math.Ceiling((start + period - now).TotalSeconds));
            response.Headers.Add("Retry-After", retryAfter.ToString(CultureInfo.InvariantCulture));
            return Task.FromResult(response);
        }

        private string GetKey(HttpRequestMessage request)
        {
            if (!Policy.IpThrottling && !Policy.ClientThrottling)
                return null;

            var key = "throttle";
            if (Policy.IpThrottling)
                key += "_" + OwinWebApiIpAddressResolver.GetIpAddress(request);
            if (Policy.ClientThrottling)
                key += "_" + (request.Headers.Authorization?.ToString() ?? "anon");
            return key;
        }

        private void PurgeExpired(DateTime now, TimeSpan period)
        {
            if (now - _lastPurge < period)
                return;

            _lastPurge = now;
            // The expired entries are copied to a list before removal, so the dictionary is not
            // changed during the enumeration.
            foreach (var entry in _windows.Where(entry => now - entry.Value.Start >= period).ToList())
                _windows.TryRemove(entry.Key, out _);
        }

        /// <summary>
        /// Start and Count are read and written only under a lock on the instance.
        /// </summary>
        private class Window
        {
            public DateTime Start;

            public int Count;
        }
    }
}
