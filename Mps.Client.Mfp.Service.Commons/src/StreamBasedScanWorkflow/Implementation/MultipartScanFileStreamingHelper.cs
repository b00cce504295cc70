/*
 * Streams a multipart scan upload into encrypted temporary storage without buffering the scanned
 * files. Each call makes one EncryptingStreamProvider under a fresh job id, and that provider
 * picks where each part's bytes go. The metadata part goes to a MemoryStream. A part with a
 * scanned-file media type goes to the write end of an anonymous pipe, whose read end a background
 * save encrypts to disk. Any other part goes to Stream.Null. After reading, the writers must be
 * closed so every save reaches end of stream; on failure the saves are awaited and the job folder
 * is deleted before the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Constants;
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Helpers;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using Newtonsoft.Json;

namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Implementation
{
    /// <summary>
    /// Each scanned-file part goes through a pipe straight into the encrypted temporary storage
    /// while the upload is read, so no file is held in memory or written unencrypted; only the
    /// metadata part is read into memory.
    /// </summary>
    public class MultipartScanFileStreamingHelper : IMultipartScanFileStreamingHelper
    {
        /// <summary>
        /// Searched for in the whole text of a part's headers, so it can match a
        /// Content-Disposition name or a file name.
        /// </summary>
        private const string MetadataFileMarker = "MetadataFile";

        private readonly ITemporaryFileStorageService _temporaryFileStorageService;

        public MultipartScanFileStreamingHelper(ITemporaryFileStorageService temporaryFileStorageService)
        {
            _temporaryFileStorageService = temporaryFileStorageService;
        }

        public async Task<StreamingResult> StreamMultipartToEncryptedStorageAsync(HttpContent content, Guid assetId, Guid customerId)
        {
            // A new GUID in "N" form, 32 hex digits without hyphens, which the storage also uses
            // as the job's folder name.
            var provider = new EncryptingStreamProvider(_temporaryFileStorageService, Guid.NewGuid().ToString("N"), assetId, customerId);
            try
            {
                try
                {
                    await content.ReadAsMultipartAsync(provider);
                }
                finally
                {
                    // In finally, so that the pipes are closed even when reading fails; until a
                    // pipe's write end is closed, its save does not see the end of the data and
                    // does not finish.
                    provider.CloseWriters();
                }

                // Task.WhenAll keeps the order of Saves, which is the order the parts arrived in;
                // if any save failed, it throws and the catch below cleans up the job.
                return new StreamingResult
                {
                    JobId = provider.JobId,
                    EncryptedFilePaths = (await Task.WhenAll(provider.Saves)).ToList(),
                    ScanConfiguration = provider.Metadata == null ? null
                        : JsonConvert.DeserializeObject<ScanConfiguration>(Encoding.UTF8.GetString(provider.Metadata.ToArray()))
                };
            }
            catch
            {
                // ContinueWith hides each save's outcome so this wait cannot throw. Waiting first
                // means no save is still writing into the folder when it is deleted.
                await Task.WhenAll(provider.Saves.Select(save => save.ContinueWith(_ => { })));
                _temporaryFileStorageService.CleanupJob(provider.JobId, customerId);
                throw;
            }
        }

        /// <summary>
        /// Created for one upload only: it holds that upload's job id, pipes, saves and metadata.
        /// </summary>
        private class EncryptingStreamProvider : MultipartStreamProvider
        {
            private readonly ITemporaryFileStorageService _storage;
            private readonly Guid _assetId;
            private readonly Guid _customerId;
            /// <summary>
            /// The pipe write ends handed to the multipart reader, kept so CloseWriters can dispose
            /// all of them.
            /// </summary>
            private readonly List<Stream> _writers = new List<Stream>();

            public EncryptingStreamProvider(ITemporaryFileStorageService storage, string jobId, Guid assetId, Guid customerId)
            {
                _storage = storage;
                JobId = jobId;
                _assetId = assetId;
                _customerId = customerId;
            }

            public string JobId { get; }

            /// <summary>
            /// One task per scanned-file part, each yielding the saved file's path.
            /// </summary>
            public List<Task<string>> Saves { get; } = new List<Task<string>>();

            /// <summary>
            /// Null unless a metadata part arrived; if several did, the last one replaces the
            /// earlier ones.
            /// </summary>
            public MemoryStream Metadata { get; private set; }

            public override Stream GetStream(HttpContent parent, HttpContentHeaders headers)
            {
                // Checked before the media type, so a metadata part is never saved as a scan,
                // whatever its content type.
                if (headers.ToString().Contains(MetadataFileMarker))
                    return Metadata = new MemoryStream();

                // Parts without a content type, or with a type not in the list, are read and
                // thrown away.
                if (headers.ContentType == null || !ScanConstants.ScannedFilesMediaTypes.Contains(headers.ContentType.MediaType))
                    return Stream.Null;

                // The multipart reader writes into this server end; the client end made from its
                // handle gives the save the same bytes as they are written.
                var writer = new AnonymousPipeServerStream(PipeDirection.Out);
                var reader = new AnonymousPipeClientStream(PipeDirection.In, writer.ClientSafePipeHandle);
                var extension = GetFileExtension(headers);
                // The save's reader is disposed by its own task, while the writer is disposed by
                // CloseWriters.
                _writers.Add(writer);
                // The reader is closed when the save ends, also on failure, so the upload then
                // fails instead of waiting on a full pipe.
                Saves.Add(Task.Run(async () =>
                {
                    using (reader)
                        return await _storage.SaveStreamAsync(reader, JobId, extension, _customerId, _assetId);
                }));
                return writer;
            }

            public void CloseWriters()
            {
                foreach (var writer in _writers)
                    writer.Dispose();
            }

            private static string GetFileExtension(HttpContentHeaders headers)
            {
                // The quotes are trimmed before the extension is taken, and it is lower-cased, so
                // a file name of "Scan 01.PDF" in quotes gives ".pdf".
                var extension = Path.GetExtension(headers.ContentDisposition?.FileName?.Trim('"') ?? string.Empty);
                if (!string.IsNullOrEmpty(extension))
                    return extension.ToLowerInvariant();

                // Reached only for parts that passed the content-type check, so ContentType is
                // set; "image/tiff" gives ".tiff" and "application/octet-stream" gives ".bin".
                var subtype = headers.ContentType.MediaType.Split('/').Last();
                return subtype == "octet-stream" ? ".bin" : "." + subtype;
            }
        }
    }
}
