/*
 * Tells from a vendor id and product id pair whether a reader is Mfp24.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    public interface IMfp24ReaderDetector
    {
        bool IsMfp24Reader(int vendorId, int productId);
    }
}
