using System;
using System.Threading.Tasks;
using Mps.Client.Mfp.Toshiba.JobTracking.Implementation;

namespace Mps.Client.Mfp.Toshiba.JobTracking.Interfaces
{
    public interface IToshibaTrackingController
    {
        /// <summary>
        /// Records the job as a copy, scan or fax transaction of the printer, on behalf of the job's user.
        /// </summary>
        Task ProcessBeaconData(Guid assetId, ToshibaJobEvent jobEvent);
    }
}
