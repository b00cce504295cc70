using System;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Mps.Client.Mfp.Toshiba.JobTracking.Implementation;

namespace Mps.Client.Mfp.Toshiba.JobTracking.Interfaces
{
    public interface IBeaconConversionHelper
    {
        /// <summary>
        /// A <see cref="CopyTransaction"/>, <see cref="ScanTransaction"/> or <see cref="FaxTransaction"/>
        /// after the kind of job; null when the event holds no job data.
        /// </summary>
        DocumentTransaction TranslateToTransaction(Guid assetId, ToshibaJobEvent jobEvent);
    }
}
