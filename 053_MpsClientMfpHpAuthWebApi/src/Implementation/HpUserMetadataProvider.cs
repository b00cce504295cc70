using System;
using ElteLix.Mps.Client.Mfp.Constants;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Implementation
{
    /// <summary>
    /// Gives the HP user metadata handler for the HP vendor, in any spelling of its name.
    /// </summary>
    public class HpUserMetadataProvider : IVendorSpecificUserMetadataProvider
    {
        private readonly Func<HpUserMetadataHandler> _handlerFactory;

        public HpUserMetadataProvider(Func<HpUserMetadataHandler> handlerFactory)
        {
            _handlerFactory = handlerFactory;
        }

        public bool SupportsVendor(string vendorString)
        {
            return Enum.TryParse(vendorString, true, out Vendor vendor) && vendor == Vendor.Hp;
        }

        public IVendorSpecificUserMetadataHandler GetVendorSpecificHandler()
        {
            return _handlerFactory();
        }
    }
}
