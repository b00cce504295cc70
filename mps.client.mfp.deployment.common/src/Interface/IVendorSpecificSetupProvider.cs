/*
 * Reports whether a vendor string is supported and supplies that vendor's setup handler.
 */
using ElteLix.Mps.Client.Mfp.Constants;

namespace mps.client.mfp.deployment.common.Interface
{
    public interface IVendorSpecificSetupProvider
    {
        bool SupportsVendor(string vendorString);
        IDeviceSetupHandler GetVendorSpecificHandler();
    }
}
