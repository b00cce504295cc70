/*
 * Counters and histograms are not aggregated here. Both go through one formatter and become a
 * single verbose runtime log line, so they appear only when that log writes verbose entries.
 */
using System.Globalization;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Common.Implementation
{
    /// <summary>
    /// Records each metric as a verbose entry of the runtime log: meter, kind, name, value, sample rate and tags.
    /// </summary>
    public class Metrics : IMetrics
    {
        private readonly ILogProvider _logProvider;

        public Metrics(ILogProvider logProvider)
        {
            _logProvider = logProvider;
        }

        public void Counter<T>(string meterName, string name, T value, double sampleRate, params string[] tags) where T : struct
        {
            Record("counter", meterName, name, value, sampleRate, tags);
        }

        public void Histogram<T>(string meterName, string name, T value, double sampleRate, params string[] tags) where T : struct
        {
            Record("histogram", meterName, name, value, sampleRate, tags);
        }

        private void Record(string kind, string meterName, string name, object value, double sampleRate, string[] tags)
        {
            // Invariant culture keeps numbers culture-neutral. Counter("print", "jobs", 3, 0.5,
            // "a", "b") gives "[Metrics] print counter jobs=3 rate=0.5 tags=a,b", and null tags
            // give an empty list. The sample rate is only printed.
            _logProvider.Runtime.LogVerbose(Vendor.None, string.Format(CultureInfo.InvariantCulture, "[Metrics] {0} {1} {2}={3} rate={4} tags={5}",
                meterName, kind, name, value, sampleRate, string.Join(",", tags ?? new string[0])));
        }
    }
}
