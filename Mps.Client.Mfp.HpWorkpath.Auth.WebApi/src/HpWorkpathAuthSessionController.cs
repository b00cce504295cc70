/*
 * Serves one GET endpoint that takes device, card and workflow details from the query string and
 * asks the session service to set up a session for the device. If no asset id comes back, it
 * answers 400 with a fixed message. Otherwise it builds redirect data for the current request,
 * stamps it with that id and the vendor tag, and returns whatever response the redirecter gives.
 */
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi
{
	public class HpWorkpathAuthSessionController : ApiController
	{
		private const string AssetIdErrorMessage = "Asset id is null or empty.";

		private readonly ILogProvider _logger;
		private readonly IAwaRedirecter _awaRedirecter;
		private readonly IHpWorkpathAuthSessionService _hpWorkpathAuthSessionService;
		/// <summary>
		/// Factory that builds redirect data from a request message; it is called on each request
		/// in CreateAwaRedirectData.
		/// </summary>
		private readonly Func<HttpRequestMessage, IAwaRedirectData> _awaRedirectData;

		public HpWorkpathAuthSessionController(
			ILogProvider logger,
			IAwaRedirecter awaRedirecter,
			IHpWorkpathAuthSessionService hpWorkpathAuthSessionService,
			Func<HttpRequestMessage, IAwaRedirectData> awaRedirectData)
		{
			_logger = logger;
			_awaRedirecter = awaRedirecter;
			_hpWorkpathAuthSessionService = hpWorkpathAuthSessionService;
			_awaRedirectData = awaRedirectData;
		}

		[HttpGet]
		[Route("api/authSession")]
		public async Task<HttpResponseMessage> GetAuthSession(
			[FromUri] string token,
			[FromUri] string workflow,
			[FromUri] string deviceId,
			[FromUri] bool isHomeScreenApp,
			[FromUri] string cardId)
		{
			var assetId = await _hpWorkpathAuthSessionService.GetAuthSessionAsync(token, workflow, deviceId, isHomeScreenApp, cardId);

			// Guid.Empty is how the service reports a missing or non-GUID deviceId. For example,
			// deviceId "abc" gives 400 with AssetIdErrorMessage.
			if (assetId == Guid.Empty)
			{
				return Request.CreateResponse(HttpStatusCode.BadRequest, AssetIdErrorMessage);
			}

			var redirectData = CreateAwaRedirectData(assetId);

			return _awaRedirecter.RedirectPrintApp(redirectData);
		}

		private IAwaRedirectData CreateAwaRedirectData(Guid assetId)
		{
			var redirectData = _awaRedirectData(Request);
			redirectData.SessionId = assetId.ToString();
			redirectData.Vendor = "hpworkpath";
			return redirectData;
		}
	}
}
