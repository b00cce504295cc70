namespace Mps.Client.Mfp.Canon.Auth.WebApi.Enums
{
    /// <summary>
    /// The device's job types that tracking records. Unknown is zero, so a name that does not parse
    /// is none of the tracked types.
    /// </summary>
    public enum JobType
    {
        Unknown,
        Copy,
        Scan
    }
}
