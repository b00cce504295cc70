/*
 * A plain mutable holder for a USB accessory's vendor ID, product ID and serial number.
 */
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Implementation
{
    public class UsbAccessory : IUsbAccessory
    {
        public ushort VendorId { get; set; }
        public ushort ProductId { get; set; }
        public string SerialNumber { get; set; }
    }
}
