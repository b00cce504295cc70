/*
 * ProcessScannedDataWithFiles reads each temporary file back for the asset's customer and
 * Base64-encodes it into the response's file list. It then hands over to ProcessScannedData. That
 * method fills a missing email recipient with the user's address and posts the whole response to
 * the data service. A successful upload gives a default response with status OK. An
 * HttpOperationException becomes a response with the service's status code, or 500 when there is
 * no response, and with its body text. Other exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP;
using Microsoft.Rest;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;
using Mps.Client.Mfp.Service.Commons.ScanToNetwork.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Implementations
{
    /// <summary>
    /// Uploads a device's scanned pages, with the destination the user chose, to the data service,
    /// which delivers them for the signed-in user. Pages kept as encrypted temporary files are read
    /// back through the temporary file storage. A refused upload is answered with the service's
    /// status and message.
    /// </summary>
    public class ScannedDataService : IScannedDataService
    {
        private readonly IiMFPDataServiceClient _dataServiceClient;
        private readonly ITemporaryFileStorageService _temporaryFileStorageService;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly ILogProvider _logger;

        public ScannedDataService(IiMFPDataServiceClient dataServiceClient, ITemporaryFileStorageService temporaryFileStorageService,
            ICustomerIdResolver customerIdResolver, ILogProvider logger)
        {
            _dataServiceClient = dataServiceClient;
            _temporaryFileStorageService = temporaryFileStorageService;
            _customerIdResolver = customerIdResolver;
            _logger = logger;
        }

        public async Task<Responses.Responses> ProcessScannedData(ScannedResponse scannedResponse, Guid assetId, string accessToken, string emailAddress,
            IScanToNetworkHandler scanToNetworkHandler = null)
        {
            // Only a scan-to-email response that has email data and a null or empty recipient
            // changes. A blank toAddress takes emailAddress; one already set is kept. The caller's
            // object is changed in place.
            if (scannedResponse.destinationType == DestinationType.SCAN_TO_EMAIL && scannedResponse.emailData != null
                && string.IsNullOrEmpty(scannedResponse.emailData.toAddress))
            {
                scannedResponse.emailData.toAddress = emailAddress;
            }

            try
            {
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, $"[ScannedDataService.ProcessScannedData] API Call: -> POST {scannedResponse.destinationType} for asset {assetId}");
                await _dataServiceClient.UploadScannedDataAsync(accessToken, assetId, scannedResponse).ConfigureAwait(false);
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[ScannedDataService.ProcessScannedData] API Call: <- POST");
                return new Responses.Responses();
            }
            catch (HttpOperationException e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in ScannedDataService while uploading scanned data");
                // Body as string is null when the body is not a string. A missing Response gives
                // InternalServerError.
                return new Responses.Responses { ResponseStatus = e.Response?.StatusCode ?? HttpStatusCode.InternalServerError, ResponseMessage = e.Body as string };
            }
        }

        public async Task<Responses.Responses> ProcessScannedDataWithFiles(ScannedResponse scannedResponse, Guid assetId, List<string> filePaths, string accessToken,
            string emailAddress, IScanToNetworkHandler scanToNetworkHandler = null)
        {
            // The customer is resolved once for all files; OpenReadAsync needs it with every path.
            var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetId).ConfigureAwait(false);
            // Replaces any list the response already had, so only these files are sent, in the
            // order of filePaths.
            scannedResponse.fileStreamList = new List<string>();
            foreach (var filePath in filePaths)
            {
                // Each file is copied whole into memory before encoding. Base64 turns every 3
                // bytes into 4 characters, so a 3 MB file becomes about 4 MB of text.
                using (var file = await _temporaryFileStorageService.OpenReadAsync(filePath, customerId).ConfigureAwait(false))
                using (var pages = new MemoryStream())
                {
                    await file.CopyToAsync(pages).ConfigureAwait(false);
                    scannedResponse.fileStreamList.Add(Convert.ToBase64String(pages.ToArray()));
                }
            }

            return await ProcessScannedData(scannedResponse, assetId, accessToken, emailAddress, scanToNetworkHandler).ConfigureAwait(false);
        }
    }
}
