/*
 * Declares a read-write vendor ID, product ID and serial number for a USB accessory.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    public interface IUsbAccessory
    {
        ushort VendorId { get; set; }
        ushort ProductId { get; set; }
        string SerialNumber { get; set; }
    }
}
