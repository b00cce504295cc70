namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces
{
    public partial interface ITemporaryFileStorageEnvironment
    {
        /// <summary>
        /// True: multipart scan uploads are streamed, encrypted, to temporary files and delivered in
        /// the background; false: they are read into memory and delivered before the reply.
        /// </summary>
        bool IsStreamingEncryptionEnabled { get; }
    }
}
