/*
 * Contract for an uninstall outcome's uninstalled flag and error text.
 */
namespace mps.client.mfp.deployment.common.Interface
{
    public interface IUninstallResult
    {
        public bool IsUninstalled { get; set; }
        public string Error { get; set; }
    }
}
