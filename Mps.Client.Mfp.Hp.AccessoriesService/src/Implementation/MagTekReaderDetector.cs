/*
 * Declares a class that implements IMagTekReaderDetector and adds no members of its own.
 */
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class MagTekReaderDetector : IMagTekReaderDetector
    {
    }
}
