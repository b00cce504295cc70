using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecurePullPrint.iMFP.DataService.Models
{
    public class DeleteJobsRequest
    {
        public List<Guid> JobIds { get; set; }
    }

    public class JobDelete
    {
    }

    /// <summary>
    /// Releases every job waiting for the signed-in user to the printer with AssetId.
    /// </summary>
    public class ReleaseAllJobsRequest
    {
        public Guid AssetId { get; set; }

        /// <summary>
        /// True when the printer pulls the print data itself rather than having it pushed.
        /// </summary>
        public bool IsDownload { get; set; }
    }

    public class ReleaseJobsRequest : ReleaseAllJobsRequest
    {
        public List<Guid> JobIds { get; set; }
    }

    public class JobRelease
    {
        public List<JobReleaseItem> Jobs { get; set; }
    }

    public class JobReleaseItem
    {
        public JobReleaseStatus ReleaseStatus { get; set; }
    }

    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum JobReleaseStatus
    {
        Pending,
        Success,
        Failed
    }

    /// <summary>
    /// Progress of an earlier release, looked up by the release id.
    /// </summary>
    public class SecureJobReleaseStatus
    {
        public List<JobReleaseItem> Jobs { get; set; }
    }
}
