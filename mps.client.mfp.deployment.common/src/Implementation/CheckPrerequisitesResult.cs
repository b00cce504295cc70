/*
 * Outcome of a prerequisites check: whether they are met, plus an error text.
 */
using mps.client.mfp.deployment.common.Interface;

namespace mps.client.mfp.deployment.common.Implementation
{
    public class CheckPrerequisitesResult : ICheckPrerequisitesResult
    {
        public bool PrerequisitesMet { get; set; }
        public string Error { get; set; }
    }
}
