namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// Where the local deployment service that secures devices listens.
    /// </summary>
    public interface IDeploymentEnvironment
    {
        string DeploymentServiceAddress { get; }
    }
}
