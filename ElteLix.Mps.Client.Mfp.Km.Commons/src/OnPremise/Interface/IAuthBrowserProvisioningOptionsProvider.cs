/*
 * Has the same shape for browser authentication options: settable options and an Initialized flag
 * with no link between them.
 */
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise.Interface
{
    public interface IAuthBrowserProvisioningOptionsProvider
    {
        AuthBrowserProvisioningOptions AuthBrowserProvisioningOptions { get; set; }

        bool Initialized { get; set; }
    }
}
