/*
 * Holds helpers for scanned data under api/scan. One splits a raw byte buffer at a separator byte
 * pattern into Base64 strings, another copies a CanonScannedResponse into the common
 * ScannedResponse, and a third picks an access token from a supplied string or from the device
 * session. FindIndexOfPattern does the searching for AddByteDataToBase64List; the other two
 * helpers stand alone.
 */
using Mps.Client.Mfp.Canon.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using System;
using System.Collections.Generic;
using System.Web.Http;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Controllers
{
    [RoutePrefix("api/scan")]
    public class CanonScannedDataController : ApiController
    {
        private readonly ILogProvider _logger;
        private readonly IAuthorizationHeaderParser _authorizationHeaderParser;
        private readonly IScannedDataService _scannedDataService;
        private readonly ISessionService _sessionService;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly IUserMetadataCacheHandler _userMetadataCacheHandler;
        private readonly INotificationEmailHandler _notificationEmailHandler;

        public CanonScannedDataController(ILogProvider logger,
            IAuthorizationHeaderParser authorizationHeaderParser,
            IScannedDataService scannedDataService,
            ISessionService sessionService,
            IDeviceRequestHeaderParser deviceRequestHeaderParser,
            ICustomerIdResolver customerIdResolver,
            IUserMetadataCacheHandler userMetadataCacheHandler,
            INotificationEmailHandler notificationEmailHandler)
        {
            _logger = logger;
            _authorizationHeaderParser = authorizationHeaderParser;
            _scannedDataService = scannedDataService;
            _sessionService = sessionService;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _customerIdResolver = customerIdResolver;
            _userMetadataCacheHandler = userMetadataCacheHandler;
            _notificationEmailHandler = notificationEmailHandler;
        }

        /// <summary>
        /// A straightforward search that returns the first offset at or after startIndex where
        /// every byte of pattern matches, or -1. For source {1,2,9,9,3}, pattern {9,9} and
        /// startIndex 0 it returns 2. A pattern longer than the source skips the loop and returns
        /// -1.
        /// </summary>
        int FindIndexOfPattern(byte[] source, byte[] pattern, int startIndex)
        {
            // The bound source.Length - pattern.Length keeps source[i + j] inside the array for
            // every j.
            for (int i = startIndex; i <= source.Length - pattern.Length; i++)
            {
                bool found = true;
                for (int j = 0; j < pattern.Length; j++)
                {
                    if (source[i + j] != pattern[j])
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Cuts the buffer at each separator occurrence and Base64-encodes each piece, dropping the
        /// separators. For {1,2,9,9,3} with separator {9,9}, the pieces are {1,2} and {3}, giving
        /// AQI= and Aw==. Adjacent separators, or one at the start, produce an empty piece that is
        /// encoded as an empty string. An empty buffer returns an empty list.
        /// </summary>
        List<string> AddByteDataToBase64List(byte[] byteArrayData, byte[] customSeparaterBytes)
        {
            List<String> base64StringList = new List<string>();

            int startIndex = 0;
            int index;
            while ((index = FindIndexOfPattern(byteArrayData, customSeparaterBytes, startIndex)) >= 0)
            {
                int length = index - startIndex;
                byte[] data = new byte[length];
                Array.Copy(byteArrayData, startIndex, data, 0, length);

                // Convert the byte data to Base64 string format.
                string base64 = System.Convert.ToBase64String(data);
                base64StringList.Add(base64);

                // Resumes just past the separator, so its bytes never reach the next piece.
                startIndex = index + customSeparaterBytes.Length;
            }
            // Remaining bytes (or the whole buffer if no markers were found)
            int remainingLength = byteArrayData.Length - startIndex;
            // Skipped when the buffer ends exactly on a separator, so no empty trailing string is
            // added in that case.
            if (remainingLength > 0)
            {
                byte[] data = new byte[remainingLength];
                Array.Copy(byteArrayData, startIndex, data, 0, remainingLength);

                // Convert the byte data to Base64 string format.
                string base64 = System.Convert.ToBase64String(data);
                base64StringList.Add(base64);
            }

            return base64StringList;
        }
        /// <summary>
        /// A field-by-field copy into the shared ScannedResponse type; no value is checked or
        /// transformed, so nulls in the source pass straight through.
        /// </summary>
        private ScannedResponse CreateScannedResponse(CanonScannedResponse scannedData)
        {
            ScannedResponse scannedResponse = new()
            {
                fileStreamList = scannedData.fileStreamList,
                destinationType = scannedData.DestinationType,
                emailData = scannedData.EmailAttributes,
                oneDriveData = scannedData.OneDriveAttributes,
                sharePointData = scannedData.SharePointAttributes,
                networkFolderData = scannedData.NetworkFolderAttributes,
                faxData = scannedData.FaxAttributes,
                fileName = scannedData.FileName,
                fileFormat = scannedData.fileFormat,
                scannedCount = scannedData.scannedCount,
                validPageCount = scannedData.validPageCount,
                blankPageCount = scannedData.blankPageCount,
                scannedDataSize = scannedData.scannedDataSize
            };
           
            return scannedResponse;
        }

        /// <summary>
        /// Helper method to get an access token from the given token, or the access token from the user session if the token is null
        /// </summary>
        /// <param name="assetId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private AccessToken GetAccessToken(Guid assetId, string token)
        {
            // Blocks the calling thread on the async session lookup, and does so even when a token
            // string is supplied.
            var session = _sessionService.GetSessionAsync(assetId).GetAwaiter().GetResult();
            // A supplied string wins and is wrapped in a new AccessToken with only that property
            // set. For a null string the session must exist, since session.User is read directly.
            var accessToken = token != null
                ? new AccessToken { AccessToken = token }
                : session.User.AccessToken;
            return accessToken;
        }
    }
}
