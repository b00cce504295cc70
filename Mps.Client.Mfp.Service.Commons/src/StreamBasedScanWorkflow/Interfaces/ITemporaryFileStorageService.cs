using System;
using System.IO;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces
{
    /// <summary>
    /// Encrypted temporary files of scan jobs, kept per customer and job.
    /// </summary>
    public partial interface ITemporaryFileStorageService
    {
        /// <summary>
        /// Encrypts the stream to a new file of the job and returns the file's path.
        /// </summary>
        Task<string> SaveStreamAsync(Stream stream, string jobId, string fileExtension, Guid customerId, Guid assetId);

        /// <summary>
        /// Opens a file that <see cref="SaveStreamAsync"/> wrote for the customer, decrypting it as it is read.
        /// </summary>
        Task<Stream> OpenReadAsync(string filePath, Guid customerId);

        void CleanupJob(string jobId, Guid customerId);

        /// <summary>
        /// Deletes the files of every job older than <paramref name="maxAge"/>.
        /// </summary>
        void CleanupOldFiles(TimeSpan maxAge);
    }
}
