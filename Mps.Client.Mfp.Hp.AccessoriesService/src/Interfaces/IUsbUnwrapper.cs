/*
 * Builds a string from HID reports, given the reader's vendor and product ids.
 */
using OXPd.Service.Accessories;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    public interface IUsbUnwrapper
    {
        string RemoveUsbWrapper(HidReport[] rpts, int vendorId, int productId);
    }
}
