using System.Collections.Generic;

namespace Evritro.Mps.SecurePullPrint.iMFP.DataService.Models
{
    /// <summary>
    /// A print job waiting in the secure pull-print index.
    /// </summary>
    public class Job
    {
        /// <summary>
        /// The options the job was submitted with; null when the job carries none.
        /// </summary>
        public JobSubmittedOptions SubmittedOptions { get; set; }
    }

    public class JobSubmittedOptions
    {
        public JobFinishingOptions Finishing { get; set; }
    }

    public class JobFinishingOptions
    {
        public int Copies { get; set; }

        /// <summary>
        /// "LongEdge", "ShortEdge" or none for one-sided printing.
        /// </summary>
        public string Duplex { get; set; }

        public bool Mono { get; set; }
    }

    public class PagedQueryResponse<T>
    {
        public List<T> Items { get; set; }
    }
}
