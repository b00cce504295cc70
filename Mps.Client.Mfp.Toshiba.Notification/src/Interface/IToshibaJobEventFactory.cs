using System;
using System.Threading.Tasks;
using Mps.Client.Mfp.Toshiba.JobTracking.Implementation;
using Toshiba.Sdk.EventService;

namespace Mps.Client.Mfp.Toshiba.Notification.Interface
{
    public interface IToshibaJobEventFactory
    {
        /// <summary>
        /// Returns null for log types that are not accounted.
        /// </summary>
        Task<ToshibaJobEvent> GetToshibaJobEvent(string logType, jobLogType jobLog, Guid assetId);
    }
}
