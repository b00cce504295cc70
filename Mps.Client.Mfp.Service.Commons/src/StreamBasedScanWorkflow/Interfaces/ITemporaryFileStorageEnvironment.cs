namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces
{
    /// <summary>
    /// Partial, so that settings other users read are declared in files of their own.
    /// </summary>
    public partial interface ITemporaryFileStorageEnvironment
    {
        /// <summary>
        /// True: scanned pages go encrypted to temporary files before delivery; false: they are
        /// delivered from memory.
        /// </summary>
        bool? UseTemporaryFileStorage { get; }

        /// <summary>
        /// The folder that holds the temporary files, a subfolder per customer and job.
        /// </summary>
        string TemporaryFileStoragePath { get; }
    }
}
