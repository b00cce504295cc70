namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// Records the service's metrics: a meter name, the metric's name and value, the sample rate,
    /// and tags such as the vendor.
    /// </summary>
    public interface IMetrics
    {
        void Counter<T>(string meterName, string name, T value, double sampleRate, params string[] tags) where T : struct;

        void Histogram<T>(string meterName, string name, T value, double sampleRate, params string[] tags) where T : struct;
    }
}
