/*
 * Registers or unregisters the application on a device by posting a JSON payload to a fixed
 * web-service path on the device over HTTPS. RegisterApplication and UnRegisterApplication differ
 * only in the action string they pass to ConnectWithDevice, which builds the payload from the
 * parsed setup details, posts it synchronously and maps the HTTP outcome to a GenericResult. The
 * secure action also carries the device identity, attestation token, callback base URL,
 * card-reader data and the certificates returned by the certificate provider; the unsecure action
 * carries only the action and the admin password.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using Mps.Client.Mfp.HpWorkpath.Deployment.Interface;
using Mps.Client.Mfp.HpWorkpath.Deployment.Model;
using Newtonsoft.Json;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using mps.client.mfp.deployment.common.Interface;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Model;


namespace Mps.Client.Mfp.HpWorkpath.Deployment.Implementation
{
    public class HpWorkpathProvisioner : IHpWorkpathProvisioner
    {
        private const string SuccessMessage = "Success";
        /// <summary>
        /// Action values placed in the payload; Secure also selects the full payload in
        /// GetSecurePrintData.
        /// </summary>
        private const string Secure = "secure";
        private const string Unsecure = "unsecure";
        private const string ErrorBadPassword =
            "Either the device password is not set or the password entered does not match the device password.";

        /// <summary>
        /// Used both for non-success responses other than 401 and for any exception during the
        /// post, so it does not separate transport failures from device-side errors.
        /// </summary>
        private const string ErrorPrinterUnreachable = "can't communicate with device";
        private const string ApplicationJson = "application/json";
        private const string Https = @"https://";
        private const string Slash = "/";
        private readonly IHpWorkpathDeviceSetupDetails _deviceDetails;
        private readonly ILogProvider _logger;
        private readonly IAuthServiceEnvironment _authServiceEnvironment;
        private readonly Func<GenericResult> _genericResultFactory;
        private readonly ICertificateProvider _certificateProvider;
        public HpWorkpathProvisioner(ILogProvider logger,IHpWorkpathDeviceSetupDetails deviceDetails, 
                                     Func<GenericResult> genericResultFactory,
                                     IAuthServiceEnvironment authServiceEnvironment,
                                     ICertificateProvider certificateProvider)
        {
            _logger = logger;
            _deviceDetails = deviceDetails;
            _genericResultFactory = genericResultFactory;
            _authServiceEnvironment = authServiceEnvironment;
            _certificateProvider = certificateProvider;
        }
        public GenericResult RegisterApplication()
        {
            return ConnectWithDevice(_deviceDetails.DeviceAddress, Secure);
        }
        /// <summary>
        /// The deviceAddress argument only shapes the request URL; the payload's DeviceAddress is
        /// taken from the setup details.
        /// </summary>
        public GenericResult ConnectWithDevice(string deviceAddress,string action)
        {
            var result = _genericResultFactory();
            // Built outside the try, so a malformed auth session address or card-reader JSON
            // throws out of this method instead of becoming an error result; the handler's catch
            // then records it.
            var securePrintData=GetSecurePrintData(_deviceDetails, action);
            var httpClient = GetHttpClient();
            // Built by the helper from the device address and port 443, followed by a fixed
            // service path.
            var httpUri =
                $"{OXPd.Helpers.DeviceUrl.For(deviceAddress, 443)}/hp/device/webservices/ext/svcmgt/com.evritro.secureprint/devicesecuringwebservice";
            _logger.Deployment.Log(Vendor.HpWorkpath, httpUri);

            try
            {
              
                var securePrintDataStr = JsonConvert.SerializeObject(securePrintData);
                _logger.Deployment.Log(Vendor.HpWorkpath, "Sending {0} request to device", new object[] { action });
                var content = new StringContent(securePrintDataStr, Encoding.UTF8, ApplicationJson);
              
                // The post is waited on synchronously; any 2xx status gives Success true with
                // "Success", 401 gives the bad-password text, and every other status gives the
                // unreachable text.
                var httpResult = httpClient.PostAsync(httpUri, content).GetAwaiter().GetResult();
                if (httpResult.IsSuccessStatusCode)
                {
                    _logger.Deployment.Log(Vendor.HpWorkpath,"Communication with printer is successfull");
                    result.Success = true;
                    result.Message = SuccessMessage;
                }
                else if (httpResult.StatusCode == HttpStatusCode.Unauthorized)
                {
                    result.Success = false;
                    result.Message = ErrorBadPassword;
                    _logger.Deployment.Log(Vendor.HpWorkpath, "Communication with printer is not successful , {0}", 
                        new object[] { httpResult.ReasonPhrase});
                }
                else
                {
                    _logger.Deployment.Log(Vendor.HpWorkpath,"Communication with printer is not successfull" + httpResult.Content);
                    _logger.Deployment.Log(Vendor.HpWorkpath,"Status code : " + httpResult.StatusCode);
                    result.Success = false;
                    result.Message = ErrorPrinterUnreachable;
                }
            }
            catch (Exception ex)
            {
                _logger.Deployment.Log(Vendor.HpWorkpath, "Error : {0}", new object[] {ex.Message});
                result.Success = false;
                result.Message = ErrorPrinterUnreachable;
            }

            return result;
        }
        
        private SecurePrintData GetSecurePrintData(IHpWorkpathDeviceSetupDetails deviceDetails,string action)
        {
            var securePrintData = new SecurePrintData();
            securePrintData.Action = action;
            securePrintData.AdminPassword = _deviceDetails.DevicePassword;
            if (action == Secure)
            {
                securePrintData.Workflow = deviceDetails.Workflow;
                securePrintData.DeviceId = deviceDetails.DeviceId;
                securePrintData.AttestationToken = deviceDetails.SecureAssetToken;
                var uri = new Uri(_authServiceEnvironment.AuthSessionAddress);
                // Only the authority of the auth session address is kept: the scheme is forced to
                // https, path and query are dropped, and the segment hpworkpath is appended.
                // Because Uri.Authority omits a scheme's default port, an http address on port 80
                // yields a base URL with no port, which means 443 under https.
                var baseUrl = $"{Https}{uri.Authority}{Slash}hpworkpath{Slash}";
                _logger.Deployment.Log(Vendor.HpWorkpath, "Base URL : {0}", new object[] {baseUrl});
                securePrintData.BaseUrl = baseUrl;
                securePrintData.Certificates=new System.Collections.Generic.List<string>(); 
                securePrintData.DeviceAddress = deviceDetails.DeviceAddress;
                // The setup value is itself a JSON string; parsing it into CardReaderInfo nests it
                // as an object rather than a quoted string in the outgoing JSON.
                securePrintData.CardReaderSupported =
                    JsonConvert.DeserializeObject<CardReaderInfo>(deviceDetails.CardReaderSupported);
                // Each certificate is sent as the Base64 of its raw DER bytes; with no
                // certificates on disk the list is sent empty rather than null.
                foreach (var cert in _certificateProvider.GetCertificatesFromDisk())
                {
                    securePrintData.Certificates.Add(Convert.ToBase64String(cert.GetRawCertData()));
                }
            }

            return securePrintData;
        }

        private HttpClient GetHttpClient()
        {
            return new HttpClient(new HttpClientHandler()
            {
                ClientCertificateOptions = ClientCertificateOption.Manual,
                ServerCertificateCustomValidationCallback =
                    (httpRequestMessage, cert, cetChain, policyErrors) => { return true; }
            });
        }

        public GenericResult UnRegisterApplication()
        {
           return ConnectWithDevice(_deviceDetails.DeviceAddress, Unsecure);
        }
    }
}
