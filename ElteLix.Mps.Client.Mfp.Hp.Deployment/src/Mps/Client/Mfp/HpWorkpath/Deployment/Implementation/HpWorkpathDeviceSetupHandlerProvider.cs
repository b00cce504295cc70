/*
 * Matches the vendor string "hpworkpath" and hands back the injected
 * IHpWorkpathDeviceSetupHandler.
 */
using mps.client.mfp.deployment.common.Interface;
using Mps.Client.Mfp.HpWorkpath.Deployment.Interface;

namespace Mps.Client.Mfp.HpWorkpath.Deployment.Implementation
{
    public class HpWorkpathDeviceSetupHandlerProvider : IVendorSpecificSetupProvider
    {
        private readonly IHpWorkpathDeviceSetupHandler _handlerFactory;

        public HpWorkpathDeviceSetupHandlerProvider(IHpWorkpathDeviceSetupHandler handlerFactory)
        {
            _handlerFactory = handlerFactory;
        }
    
        public bool SupportsVendor(string vendorString)
        {
            // Lower-cases before comparing, so "HpWorkpath" and "HPWORKPATH" both match; a null
            // vendorString throws.
            return vendorString.ToLower() == "hpworkpath";
        }
        
        public IDeviceSetupHandler GetVendorSpecificHandler()
        {
            // Returns the same injected handler on every call rather than creating one.
            return _handlerFactory;
        }
    }
}
