namespace Mps.Client.Mfp.Obrefen.Utils.Interface
{
    /// <summary>
    /// Settings of the Obrefen device services.
    /// </summary>
    public interface IObrefenSetting
    {
        /// <summary>
        /// Address the accounting (job limits) SOAP service listens on for the devices.
        /// </summary>
        string AccountingServiceAddress { get; }
    }
}
