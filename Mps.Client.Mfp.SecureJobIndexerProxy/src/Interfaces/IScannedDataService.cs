using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mps.Client.Mfp.SecureJobIndexerProxy.Responses;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToNetwork.Interfaces;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces
{
    /// <summary>
    /// Delivers a device's scanned files to the destination the user chose (email, cloud storage,
    /// network folder or fax), with the files in memory or as encrypted temporary files.
    /// </summary>
    public interface IScannedDataService
    {
        Task<Responses.Responses> ProcessScannedData(ScannedResponse scannedResponse, Guid assetId, string accessToken, string emailAddress,
            IScanToNetworkHandler scanToNetworkHandler = null);

        Task<Responses.Responses> ProcessScannedDataWithFiles(ScannedResponse scannedResponse, Guid assetId, List<string> filePaths, string accessToken,
            string emailAddress, IScanToNetworkHandler scanToNetworkHandler = null);
    }
}
