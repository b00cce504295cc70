/*
 * Outcome of an install: an installed flag plus an error text.
 */
using mps.client.mfp.deployment.common.Interface;

namespace mps.client.mfp.deployment.common.Implementation
{
    public class InstallResult : IInstallResult
    {
        public bool IsInstalled { get; set; }
        public string Error { get; set; }
    }
}
