namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Opens and closes one WCF service host that devices call back.
    /// </summary>
    public interface IServiceHostInitializer
    {
        void Start();

        void Stop();
    }
}
