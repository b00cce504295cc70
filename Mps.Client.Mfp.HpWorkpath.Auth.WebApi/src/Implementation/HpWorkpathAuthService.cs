/*
 * Handles user login, card registration and logout for a device behind the HpWorkpath web API,
 * always returning an HTTP response instead of throwing. Login and registration read the asset and
 * customer ids from the request headers and call the authentication service inside a customer
 * context. They save the returned token with the credentials in the device session, then answer
 * 200 with token and credentials, or 403 when no token comes back. Exceptions become responses
 * through ResolveException, which maps connection errors to 503. Logout clears user data from the
 * session.
 */
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using System;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Implementation
{
	public class HpWorkpathAuthService : IHpWorkpathAuthService
	{
		private const string LogoutSuccess = "Successfully cleared the user session";
		private const string LogoutFail = "Failed to logout from the MFP";

		private readonly ISessionService _sessionService;
		private readonly ILogProvider _logger;
		private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
		private readonly ICustomerContextHelper _customerContextHelper;
		private readonly ISppAuthenticationService _authenticationService;
		private readonly IAuthorizationHeaderParser _authorizationHeaderParser;

		/// <summary>
		/// Marker searched for in the lower-cased exception message; any match is replaced by
		/// ErrorNetwork.
		/// </summary>
		private const string ErrorConnectingTo = "error connecting to";
		private const string ErrorNetwork = "errorNetwork";

		public HpWorkpathAuthService(ISessionService sessionService,
			ILogProvider logger,
			ISppAuthenticationService authenticationService,
			IDeviceRequestHeaderParser deviceRequestHeaderParser,
			ICustomerContextHelper customerContextHelper,
			IAuthorizationHeaderParser authorizationHeaderParser)
		{
			_sessionService = sessionService;
			_logger = logger;
			_authenticationService = authenticationService;
			_deviceRequestHeaderParser = deviceRequestHeaderParser;
			_customerContextHelper = customerContextHelper;
			_authorizationHeaderParser = authorizationHeaderParser;
		}

		public async Task<HttpResponseMessage> AuthenticateUserAsync(SppCredentials credentials, bool shouldUsePin, HttpRequestMessage Request)
		{
			var methodName = $"{nameof(HpWorkpathAuthService)}.{nameof(AuthenticateUserAsync)}";
			_logger.Runtime.Log(Vendor.HpWorkpath, $"[{methodName}] called");
			var customerId = Guid.Empty;

			try
			{
				// GetAssetId can throw when neither header yields an id; the catch below turns
				// that into a 403 response.
				var assetId = GetAssetId(Request);

				customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(Request.Headers);
				// Authentication and session saving run inside this customer context, which is
				// disposed when the block exits, including on an exception.
				using (_customerContextHelper.BeginCustomerContext(customerId))
				{
					Evritro.Rest.AccessToken accessToken;
					if (shouldUsePin)
					{
						accessToken = await _authenticationService.AuthenticateUserUsingPinAsync(credentials, customerId, assetId);
						// After a PIN login the PIN is copied into Password, so both the saved
						// session and the credentials sent back carry it as the password.
						credentials.Password = credentials.PinCode;
					}
					else
					{
						accessToken = await _authenticationService.AuthenticateUserCredentialsAsync(credentials, customerId, assetId);
					}

					// The session is saved before the response is built, and only when the service
					// returns a token; if saving throws, the caller gets an error response instead of OK.
					if (accessToken != null)
					{
						await GetAndUpdateSessionAsync(assetId, credentials, accessToken, Request);
					}

					// A null token with no exception gives 403 with a null ErrorMessage.
					return ResolveAuthenticationRequest(accessToken, credentials, Request);
				}
			}
			catch (Exception ex)
			{
				return ResolveException(ex, Request, methodName);
			}
		}

		/// <summary>
		/// Mirrors AuthenticateUserAsync; only the authentication service calls differ.
		/// </summary>
		public async Task<HttpResponseMessage> RegisterCardAsync(SppCredentials credentials, bool shouldRegisterUsingPin, HttpRequestMessage Request)
		{
			var methodName = $"{nameof(HpWorkpathAuthService)}.{nameof(RegisterCardAsync)}";
			_logger.Runtime.Log(Vendor.HpWorkpath, $"[{methodName}] called");
			var customerId = Guid.Empty;

			try
			{
				var assetId = GetAssetId(Request);

				customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(Request.Headers);
				using (_customerContextHelper.BeginCustomerContext(customerId))
				{
					Evritro.Rest.AccessToken accessToken;
					if (shouldRegisterUsingPin)
					{
						accessToken = await _authenticationService.RegisterCardUsingPinAsync(credentials, customerId, assetId);
						credentials.Password = credentials.PinCode;
					}
					else
					{
						accessToken = await _authenticationService.RegisterCardAsync(credentials, customerId, assetId);
					}

					if (accessToken != null)
					{
						await GetAndUpdateSessionAsync(assetId, credentials, accessToken, Request);
					}

					return ResolveAuthenticationRequest(accessToken, credentials, Request);
				}
			}
			catch (Exception ex)
			{
				return ResolveException(ex, Request, methodName);
			}
		}

		/// <summary>
		/// Builds the response: 200 when a token exists, otherwise 403, or 503 when the message
		/// mentions a connection error. For example, "Error connecting to host" contains the marker
		/// once lower-cased, becomes "errorNetwork" and yields 503. Any other message is kept as is
		/// and yields 403.
		/// </summary>
		private HttpResponseMessage ResolveAuthenticationRequest(Evritro.Rest.AccessToken accessToken, SppCredentials credentials, HttpRequestMessage Request, string errorMessage = null)
		{
			var responseCode = HttpStatusCode.Forbidden;

			if (accessToken != null)
			{
				responseCode = HttpStatusCode.OK;
			}
			else
			{

				if (!string.IsNullOrEmpty(errorMessage))
				{
					errorMessage = (errorMessage.ToLower().Contains(ErrorConnectingTo)) ? ErrorNetwork : errorMessage;
				}

				if (errorMessage == ErrorNetwork)
				{
					responseCode = HttpStatusCode.ServiceUnavailable;
				}
			}

			//This is so we don't pass user home dir to the client
			if (credentials != null)
			{
				// This clears the field on the caller's credentials object itself, not only in the
				// response body.
				credentials.HomeFolder = string.Empty;
			}

			return Request.CreateResponse(
				responseCode,
				new
				{
					AccessToken = accessToken,
					Credentials = credentials,
					ErrorMessage = errorMessage
				});
		}

		/// <summary>
		/// Loads the device's session, or creates one for the customer id read from the headers. It
		/// then copies the credentials in, sets the token and saves. Errors are logged and rethrown
		/// to the calling method.
		/// </summary>
		public async Task GetAndUpdateSessionAsync(Guid assetId, SppCredentials credentials, Evritro.Rest.AccessToken accessToken, HttpRequestMessage Request)
		{
			var methodName = $"{nameof(HpWorkpathAuthService)}.{nameof(GetAndUpdateSessionAsync)}";
			_logger.Runtime.Log(Vendor.HpWorkpath, $"[{methodName}] called with user {credentials.Username} and asset {assetId}");


			try
			{
				var session = await _sessionService.GetSessionAsync(assetId);

				if (session == null)
				{
					var customerId = _deviceRequestHeaderParser.GetCustomerIdFromRequestHeaders(Request.Headers);
					session = _sessionService.CreateSession(customerId, assetId);
				}

				session.UpdateFromCredentials(credentials);
				session.User.AccessToken = accessToken;

				await _sessionService.SaveSessionAsync(session);
			}
			catch (Exception ex)
			{
				_logger.Runtime.LogError(Vendor.HpWorkpath, ex,
					$"Exception caught in [{methodName}] continuing...");
				// Rethrown so the caller's catch builds the error response.
				throw;
			}
		}

		private HttpResponseMessage ResolveException(Exception ex, HttpRequestMessage Request,
		   [CallerMemberName] string callingMethodName = null)
		{
			_logger.Runtime.LogError(Vendor.HpWorkpath, ex, $"Exception caught in [{callingMethodName}] {ex.Message.ToString()}");

			// With null credentials the home folder step is skipped; the exception message alone
			// decides between 403 and 503.
			return ResolveAuthenticationRequest(null, null, Request, ex.Message);
		}

		public async Task<HttpResponseMessage> LogoutAsync(HttpRequestMessage Request)
		{
			var methodName = $"{nameof(HpWorkpathAuthService)}.{nameof(LogoutAsync)}";

			_logger.Runtime.Log(Vendor.HpWorkpath, $"[{methodName}] called");

			try
			{
				var assetId = GetAssetId(Request);
				await _sessionService.RemoveUserDataAndSaveSessionAsync(assetId);
				return CreateHttpResponse(true, Request);
			}
			catch (Exception e)
			{
				// Any failure, including an unreadable asset id, is logged and answered 403 with
				// LogoutFail.
				_logger.Runtime.LogError(Vendor.HpWorkpath, e, $"Exception in {methodName}.");
				return CreateHttpResponse(false, Request);
			}
		}

		/// <summary>
		/// Tries the device headers first. If that throws, the token from the authorization header
		/// is parsed as the asset id, and any exception from that parse reaches the caller.
		/// </summary>
		private Guid GetAssetId(HttpRequestMessage request)
		{
			try
			{
				return _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(request.Headers);
			}
			catch (Exception)
			{
				return Guid.Parse(_authorizationHeaderParser.TryRetrieveTokenFromHeader(request.Headers));
			}
		}

		private HttpResponseMessage CreateHttpResponse(bool result, HttpRequestMessage Request)
		{
			if (result)
			{
				return Request.CreateResponse(HttpStatusCode.OK, LogoutSuccess);
			}
			else
			{
				return Request.CreateResponse(HttpStatusCode.Forbidden, LogoutFail);
			}
		}
	}
}
