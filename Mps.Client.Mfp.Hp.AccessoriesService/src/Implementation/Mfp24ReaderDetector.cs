/*
 * Recognizes the reader model by exactly two vendor and product ID pairs; UsbUnwrapper uses the
 * answer to choose its decoding path.
 */
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class Mfp24ReaderDetector : IMfp24ReaderDetector
    {
        public bool IsMfp24Reader(int vendorId, int productId)
        {
            return ((vendorId == 1008 && productId == 69) || (vendorId == 3111 && productId == 15140));
        }
    }
}
