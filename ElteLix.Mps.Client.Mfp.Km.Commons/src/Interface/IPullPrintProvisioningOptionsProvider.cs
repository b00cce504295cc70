/*
 * Holds settable pull print options plus a separate settable Initialized flag, and the interface
 * does not link the two.
 */
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Interface
{
    public interface IPullPrintProvisioningOptionsProvider
    {
        PullPrintProvisioningOptions PullPrintProvisioningOptions { get; set; }

        bool Initialized { get; set; }
    }
}
