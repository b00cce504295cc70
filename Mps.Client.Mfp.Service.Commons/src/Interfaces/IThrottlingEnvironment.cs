namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Whether the web apps limit their callers' request rate, and the limit: at most
    /// <see cref="ThrottlingMaxRequests"/> requests per caller in every <see cref="ThrottlingPeriodInSeconds"/>.
    /// </summary>
    public interface IThrottlingEnvironment
    {
        bool ThrottlingEnabled { get; }

        int ThrottlingMaxRequests { get; }

        int ThrottlingPeriodInSeconds { get; }
    }
}
