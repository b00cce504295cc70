/*
 * Writes scan streams encrypted to files grouped per customer and job, and reads them back
 * decrypted. SaveStreamAsync and OpenReadAsync both build their cipher through CreateAesAsync from
 * the customer's key, so a file must be opened for the customer it was saved for. Cleanup either
 * removes one job's folder or sweeps job folders older than a given age.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Implementation
{
    /// <summary>
    /// Keeps each file under {TemporaryFileStoragePath}/{customer}/{job}/, named {id}{extension}.enc:
    /// a random 16-byte IV, then the content in AES-256 (CBC, PKCS7) under the SHA-256 of the
    /// customer's key.
    /// </summary>
    public class TemporaryFileStorageService : ITemporaryFileStorageService
    {
        /// <summary>
        /// Added after the original extension, so a saved PDF is named "{id}.pdf.enc".
        /// </summary>
        public const string EncryptedFileExtension = ".enc";

        private readonly ITemporaryFileStorageEnvironment _environment;
        private readonly ICustomerKeyProvider _customerKeyProvider;

        public TemporaryFileStorageService(ITemporaryFileStorageEnvironment environment, ICustomerKeyProvider customerKeyProvider)
        {
            _environment = environment;
            _customerKeyProvider = customerKeyProvider;
        }

        public async Task<string> SaveStreamAsync(Stream stream, string jobId, string fileExtension, Guid customerId, Guid assetId)
        {
            // CreateDirectory returns the folder even when it already exists, so saves of the same
            // job share one folder.
            var jobFolder = Directory.CreateDirectory(GetJobFolder(jobId, customerId)).FullName;
            // CreateNew makes the open throw rather than overwrite a file that already has this
            // name.
            var filePath = Path.Combine(jobFolder, Guid.NewGuid().ToString("N") + fileExtension + EncryptedFileExtension);
            using (var aes = await CreateAesAsync(customerId).ConfigureAwait(false))
            using (var file = new FileStream(filePath, FileMode.CreateNew, FileAccess.Write, FileShare.None, 81920, true))
            {
                // A new IV for each file, written unencrypted ahead of the ciphertext;
                // OpenReadAsync reads it back from the first block.
                aes.GenerateIV();
                await file.WriteAsync(aes.IV, 0, aes.IV.Length).ConfigureAwait(false);
                using (var encryptor = aes.CreateEncryptor())
                using (var crypto = new CryptoStream(file, encryptor, CryptoStreamMode.Write))
                {
                    // The source stream is left open for its caller. Disposing the CryptoStream at
                    // the end of this block writes the last padded block.
                    await stream.CopyToAsync(crypto).ConfigureAwait(false);
                }
            }

            return filePath;
        }

        public async Task<Stream> OpenReadAsync(string filePath, Guid customerId)
        {
            // On success the file passes to the returned CryptoStream, which the caller disposes;
            // on failure it is disposed here.
            var file = File.OpenRead(filePath);
            try
            {
                var aes = await CreateAesAsync(customerId).ConfigureAwait(false);
                // BlockSize is in bits, so 128 gives 16 bytes, the length of the IV written by
                // SaveStreamAsync.
                var iv = new byte[aes.BlockSize / 8];
                if (await file.ReadAsync(iv, 0, iv.Length).ConfigureAwait(false) != iv.Length)
                    throw new InvalidDataException($"The temporary file {filePath} has no IV.");
                aes.IV = iv;
                return new CryptoStream(file, aes.CreateDecryptor(), CryptoStreamMode.Read);
            }
            catch
            {
                file.Dispose();
                throw;
            }
        }

        public void CleanupJob(string jobId, Guid customerId)
        {
            var jobFolder = GetJobFolder(jobId, customerId);
            // A missing folder is not an error. The recursive delete removes every file of the
            // job.
            if (Directory.Exists(jobFolder))
                Directory.Delete(jobFolder, true);
        }

        public void CleanupOldFiles(TimeSpan maxAge)
        {
            var root = new DirectoryInfo(_environment.TemporaryFileStoragePath);
            if (!root.Exists)
                return;

            // With a maxAge of one day at 12:00 UTC, job folders last written before 12:00 UTC the
            // day before are deleted.
            var oldest = DateTime.UtcNow - maxAge;
            foreach (var customerFolder in root.GetDirectories())
            foreach (var jobFolder in customerFolder.GetDirectories())
            {
                // Compares the job folder's own timestamp, not those of the files in it; customer
                // folders themselves are kept.
                if (jobFolder.LastWriteTimeUtc < oldest)
                    jobFolder.Delete(true);
            }
        }

        private string GetJobFolder(string jobId, Guid customerId)
        {
            // The customer folder uses the GUID's "N" form; the job id is used as given.
            return Path.Combine(_environment.TemporaryFileStoragePath, customerId.ToString("N"), jobId);
        }

        private async Task<Aes> CreateAesAsync(Guid customerId)
        {
            var customerKey = await _customerKeyProvider.GetCustomerKeyAsync(customerId).ConfigureAwait(false);
            var aes = Aes.Create();
            // SHA-256 always yields 32 bytes, the AES-256 key size, whatever the length of the
            // customer key.
            using (var sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(customerKey));
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }
}
