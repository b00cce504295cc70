/*
 * Contract for an install check's installed flag and error text.
 */
namespace mps.client.mfp.deployment.common.Interface
{
    public interface ICheckInstallResult
    {
        public bool IsInstalled { get; set; }
        public string Error { get; set; }
    }
}
