/*
 * Trigger payload for an owned accessory event; identifies the device by vendor id, product id and
 * serial number, with an event code and timestamp.
 */
using System;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class OwnedAccessoryEventTriggerPayload : BaseTriggerPayload
    {
        public string EventCode { get; set; }
        public ushort ProductId { get; set; }
        public string SerialNumber { get; set; }
        public DateTime Timestamp { get; set; }
        public ushort VendorId { get; set; }
    }
}
