using System;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces
{
    public interface IRicohBackgroundScanWorkFactory
    {
        IRicohBackgroundScanWork BeginWork();
    }

    /// <summary>
    /// Services for one piece of background scan work; disposing it ends their scope.
    /// </summary>
    public interface IRicohBackgroundScanWork : IDisposable
    {
        IScannedDataService ScannedDataService { get; }

        ITemporaryFileStorageService TemporaryFileStorageService { get; }

        ICustomerContextHelper CustomerContextHelper { get; }
    }
}
