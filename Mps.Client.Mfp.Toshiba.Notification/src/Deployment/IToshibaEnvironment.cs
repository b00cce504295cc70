namespace Mps.Client.Mfp.Toshiba.Deployment.Interface
{
    public interface IToshibaEnvironment
    {
        /// <summary>
        /// The base address, ending in '/', under which the printers' event receiver listens.
        /// </summary>
        string EventServiceAddress { get; }
    }
}
