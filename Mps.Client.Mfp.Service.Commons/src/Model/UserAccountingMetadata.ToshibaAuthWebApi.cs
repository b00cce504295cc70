using System;

namespace Mps.Client.Mfp.Service.Commons.Model
{
    public partial class UserAccountingMetadata
    {
        /// <summary>
        /// The device's id of the job the user started.
        /// </summary>
        public string JobId { get; set; }

        public Guid AssetId { get; set; }
    }
}
