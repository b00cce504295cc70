/*
 * Tells whether a vendor name names this provider's vendor, and creates that vendor's user
 * metadata handler on request.
 */
using System;
using ElteLix.Mps.Client.Mfp.Constants;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Gives a vendor's user metadata handler for that vendor, in any spelling of its name.
    /// </summary>
    public class VendorSpecificUserMetadataProvider : IVendorSpecificUserMetadataProvider
    {
        private readonly Vendor _vendor;
        private readonly Func<IVendorSpecificUserMetadataHandler> _handlerFactory;

        public VendorSpecificUserMetadataProvider(Vendor vendor, Func<IVendorSpecificUserMetadataHandler> handlerFactory)
        {
            _vendor = vendor;
            _handlerFactory = handlerFactory;
        }

        public bool SupportsVendor(string vendorString)
        {
            // The parse ignores case, so "hp" and "HP" match alike. Text that does not parse,
            // including null, is false.
            return Enum.TryParse(vendorString, true, out Vendor vendor) && vendor == _vendor;
        }

        public IVendorSpecificUserMetadataHandler GetVendorSpecificHandler()
        {
            // The factory is called on every request, so whether handlers are shared depends on
            // the factory.
            return _handlerFactory();
        }
    }
}
