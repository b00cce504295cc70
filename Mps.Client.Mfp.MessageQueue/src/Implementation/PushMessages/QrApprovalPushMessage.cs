using System;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    /// <summary>
    /// Tells the device that the QR sign-in of its device code was approved.
    /// </summary>
    public class QrApprovalPushMessage : PushMessage
    {
        public QrApprovalPushMessage(Guid assetId, Guid customerId, string deviceCode)
            : base(assetId, null)
        {
            CustomerId = customerId;
            DeviceCode = deviceCode;
        }

        public Guid CustomerId { get; }

        public string DeviceCode { get; }
    }
}
