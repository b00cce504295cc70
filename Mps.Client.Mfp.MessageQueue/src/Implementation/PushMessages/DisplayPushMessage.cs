using System;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    /// <summary>
    /// Shows a message on the device's screen.
    /// </summary>
    public class DisplayPushMessage : PushMessage
    {
        public DisplayPushMessage(Guid assetId, DisplayPayload payload)
            : base(assetId, null)
        {
            Payload = payload;
        }

        public DisplayPayload Payload { get; }
    }
}
