using System;
using System.Net.Http;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Helpers;

namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces
{
    public interface IMultipartScanFileStreamingHelper
    {
        /// <summary>
        /// Writes each scanned-file part of the multipart upload, as it arrives, encrypted to a new
        /// job of the temporary storage, and reads the metadata part ("MetadataFile").
        /// </summary>
        Task<StreamingResult> StreamMultipartToEncryptedStorageAsync(HttpContent content, Guid assetId, Guid customerId);
    }
}
