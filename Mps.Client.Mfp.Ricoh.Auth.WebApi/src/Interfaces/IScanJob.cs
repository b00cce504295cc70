namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces
{
    /// <summary>
    /// A job that sends pages off the device: a scan or a fax.
    /// </summary>
    public interface IScanJob
    {
    }
}
