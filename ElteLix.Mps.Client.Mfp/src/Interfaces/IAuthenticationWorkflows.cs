namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// The ways a user may sign in at a device.
    /// </summary>
    public interface IAuthenticationWorkflows
    {
        bool IsProximityCardEnabled { get; set; }

        bool IsUserPasswordEnabled { get; set; }
    }
}
