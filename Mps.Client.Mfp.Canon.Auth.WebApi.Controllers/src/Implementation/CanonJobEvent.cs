namespace Mps.Client.Mfp.Canon.Auth.WebApi.Implementation
{
    /// <summary>
    /// A finished job as the device reports it to tracking.
    /// </summary>
    public class CanonJobEvent
    {
    }
}
