using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces
{
    /// <summary>
    /// A fax job holds only counts; the caller sends fixed duplex and paper size values.
    /// </summary>
    public interface IFaxJob
    {
        DocumentTransactionCounts FaxJobCounts { get; set; }
    }
}
