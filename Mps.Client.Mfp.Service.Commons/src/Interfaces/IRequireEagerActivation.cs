namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Marks a component that the host creates as soon as the container is built.
    /// </summary>
    public interface IRequireEagerActivation
    {
    }
}
