/*
 * Contract for a prerequisites check's met flag and error text.
 */
namespace mps.client.mfp.deployment.common.Interface
{
    public interface ICheckPrerequisitesResult
    {
        public bool PrerequisitesMet { get; set; }
        public string Error { get; set; }
    }
}
