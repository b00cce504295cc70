/*
 * Contract for an install outcome's installed flag and error text.
 */
namespace mps.client.mfp.deployment.common.Interface
{
    public interface IInstallResult
    {
        public bool IsInstalled { get; set; }
        public string Error { get; set; }
    }
}
