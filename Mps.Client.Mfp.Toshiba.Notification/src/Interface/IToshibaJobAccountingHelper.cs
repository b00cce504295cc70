/*
 * Contract for submitting a device's job log of a named type for an asset.
 */
using System;
using Toshiba.Sdk.EventService;

namespace Mps.Client.Mfp.Toshiba.Notification.Interface
{
    public interface IToshibaJobAccountingHelper
    {
        void SubmitJobLog(Guid assetId, string logType, jobLogType jobLog);
    }
}
