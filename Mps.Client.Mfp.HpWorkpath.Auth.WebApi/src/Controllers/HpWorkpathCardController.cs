/*
 * Turns raw HID report events posted by a device into a card id string. GetCardId first checks the
 * payload. It then resolves the asset id from the device headers, falling back to the
 * authorization token, and maps that asset id to a customer. Next it decodes each base64 entry
 * into its matching report, strips the USB wrapper, parses the card data and translates the result
 * into the returned value. The action returns 400 for a mismatched payload, 403 when no card id is
 * parsed, and 200 with the translated id otherwise.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Models;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Controllers
{
    [RoutePrefix("api/auth")]
    public class HpWorkpathCardController : ApiController
    {
        private readonly ILogProvider _logger;
        private IUsbUnwrapper _usbUnwrapper;
        private ICardIdTranslator _cardIdTranslator;
        public ICardDataParser _cardDataParser;
        private readonly IAuthorizationHeaderParser _authorizationHeaderParser;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly ICustomerIdResolver _customerIdResolver;

        public HpWorkpathCardController(ILogProvider logger, IUsbUnwrapper usbUnwrapper, ICardDataParser cardDataParser,
            ICardIdTranslator cardIdTranslator, IAuthorizationHeaderParser authorizationHeaderParser, IDeviceRequestHeaderParser deviceRequestHeaderParser, ICustomerIdResolver customerIdResolver)
        {
            _logger = logger;
            _usbUnwrapper = usbUnwrapper;
            _cardDataParser = cardDataParser;
            _cardIdTranslator = cardIdTranslator;
            _authorizationHeaderParser = authorizationHeaderParser;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _customerIdResolver = customerIdResolver;
        }

        [HttpPost]
        [Route("get-card-id")]
        public async Task<System.Net.Http.HttpResponseMessage> GetCardId([FromBody] HidReportEventData hidReportEventData)
        {
            // Each EData[i] is decoded into Reports[i], so there must be at least as many reports
            // as entries. For example, three EData strings with two reports would fail at index 2.
            // Extra reports are allowed.
            if (hidReportEventData?.EData == null || hidReportEventData.Reports == null
                || hidReportEventData.Reports.Count() < hidReportEventData.EData.Length)
            {
                _logger.Runtime.Log(Vendor.HP, "[GetCardId] report data does not match the event data");
                return Request.CreateResponse(HttpStatusCode.BadRequest, "invalid");
            }

            // If the fallback token is not a GUID, Guid.Parse throws and the exception leaves this
            // action instead of producing a 400.
            var assetId = GetAssetId(Request);
            var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetId);

            for (var i = 0; i < hidReportEventData.EData.Length; i++)
            {
                // The decoded bytes overwrite each report's data in place before unwrapping.
                // Invalid base64 throws a FormatException.
                hidReportEventData.Reports[i].data = Convert.FromBase64String(hidReportEventData.EData[i]);
            }

            var result = _usbUnwrapper.RemoveUsbWrapper(hidReportEventData.Reports, hidReportEventData.VendorId, hidReportEventData.ProductId);
            // Only the first element of the parser's returned tuple is used.
            var fullCardId = _cardDataParser.GetCardId(assetId, customerId, result, hidReportEventData.Ordinal, '\r').Item1;

            if (string.IsNullOrEmpty(fullCardId))
            {
                _logger.Runtime.Log(Vendor.HP, "[GetCardId] rawCardId is empty so shorting ");
                return Request.CreateResponse(HttpStatusCode.Forbidden, "empty");
            }

            // The card id delivered by the device SDK may carry characters such as '[', ']', '"' and spaces around it,
            // so those characters and whitespace are trimmed from both ends of the translated id.
            var accessControl = _cardIdTranslator.GetCardId(assetId, customerId, hidReportEventData.VendorId, hidReportEventData.ProductId, fullCardId).Trim('[', ']', '"', ' ', '\t', '\r', '\n');

            return Request.CreateResponse(HttpStatusCode.OK, accessControl);
        }

        /// <summary>
        /// The device request headers are tried first. Any exception from them switches to the
        /// authorization header.
        /// </summary>
        private Guid GetAssetId(HttpRequestMessage request)
        {
            try
            {
                return _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(request.Headers);
            }
            catch (Exception)
            {
                // In the fallback, the token value is parsed directly as the asset GUID.
                return Guid.Parse(_authorizationHeaderParser.TryRetrieveTokenFromHeader(request.Headers));
            }
        }

    }
}
