/*
 * Trigger payload for a HID report event; identifies the device by vendor id, product id and
 * serial number, with an event ordinal and timestamp.
 */
using System;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public  class HidReportEventTriggerPayload : BaseTriggerPayload
    {
        public string EventOrdinal { get; set; }
        public ushort ProductId { get; set; }
        public string SerialNumber { get; set; }
        public DateTime Timestamp { get; set; }
        public ushort VendorId { get; set; }
    }
}
