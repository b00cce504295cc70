namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Gives the user metadata handler of the vendors it supports.
    /// </summary>
    public interface IVendorSpecificUserMetadataProvider
    {
        bool SupportsVendor(string vendorString);

        IVendorSpecificUserMetadataHandler GetVendorSpecificHandler();
    }
}
