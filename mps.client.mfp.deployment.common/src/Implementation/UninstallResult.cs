/*
 * Outcome of an uninstall: an uninstalled flag plus an error text.
 */
using mps.client.mfp.deployment.common.Interface;

namespace mps.client.mfp.deployment.common.Implementation
{
    public class UninstallResult : IUninstallResult
    {
        public bool IsUninstalled { get; set; }
        public string Error { get; set; }
    }
}
