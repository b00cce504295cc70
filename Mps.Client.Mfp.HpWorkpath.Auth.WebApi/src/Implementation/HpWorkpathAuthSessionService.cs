/*
 * Builds or refreshes a device's session when HpWorkpath asks for an auth session, returning the
 * asset id, or Guid.Empty when deviceId is not a GUID. If a card id is sent, the card is
 * authenticated first within the customer's context. A stored session is then reused only for a
 * home screen app; otherwise a fresh one is created. The session is always saved.
 */
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Extensions;
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Implementation
{
	public class HpWorkpathAuthSessionService : IHpWorkpathAuthSessionService
	{
		private readonly ILogProvider _logger;
		private readonly ISppAuthenticationService _authenticationService;
		private readonly ISessionService _sessionService;
		private readonly ICustomerIdResolver _customerIdResolver;
		private readonly ICustomerContextHelper _customerContextHelper;

		private readonly Func<string, IAuthenticationWorkflows> _authenticationWorkflows;
		/// <summary>
		/// Credentials object taken from the container; card requests write CardId into this same
		/// object instead of a new one.
		/// </summary>
		private readonly SppCredentials _sppCredentials;

		public HpWorkpathAuthSessionService(
			ILogProvider logger,
			ISessionService sessionService,
			ISppAuthenticationService authenticationService,
			ICustomerIdResolver customerIdResolver,
			ICustomerContextHelper customerContextHelper,
			Func<string, IAuthenticationWorkflows> authenticationWorkflows,
			SppCredentials sppCredentials)
		{
			_logger = logger;
			_sessionService = sessionService;
			_authenticationService = authenticationService;
			_customerIdResolver = customerIdResolver;
			_customerContextHelper = customerContextHelper;
			_authenticationWorkflows = authenticationWorkflows;
			_sppCredentials = sppCredentials;
		}

		public async Task<Guid> GetAuthSessionAsync(string token, string workflow, string deviceId, bool isHomeScreenApp, string cardId)
		{
			const string methodName = nameof(HpWorkpathAuthSessionService) + "." + nameof(GetAuthSessionAsync);

			AccessToken accessToken = null;
			SppCredentials credentials = null;

			// For example, deviceId null, "  " or "abc" returns Guid.Empty without logging or
			// touching any session.
			if (string.IsNullOrWhiteSpace(deviceId) || !Guid.TryParse(deviceId, out Guid assetId))
			{
				return Guid.Empty;
			}

			_logger.Runtime.LogVerbose(Vendor.HpWorkpath, $"[{methodName}] GET called with assetId {assetId} and workflow: {workflow}");

			var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetId);
			using (_customerContextHelper.BeginCustomerContext(customerId))
			{
				if (!string.IsNullOrWhiteSpace(cardId))
				{
					// When no card id is sent, credentials and accessToken stay null, so the
					// session gets no user update.
					cardId = cardId.FlattenLineSeparatedString();
					credentials = _sppCredentials;
					credentials.CardId = cardId;
					accessToken = await _authenticationService.AuthenticateCardAsync(credentials, customerId, assetId, Vendor.HpWorkpath);
				}

				var session = await _sessionService.GetSessionAsync(assetId);
				// Setting isHomeScreenApp to false always replaces the stored session with a new
				// one carrying the token, card id, workflow and attestation token.
				if (session == null || !isHomeScreenApp)
				{
					session = CreateSession(assetId, customerId, accessToken, cardId, workflow, token);
				}

				// A non-null token only comes from the card branch, so credentials are set here.
				if (accessToken != null)
				{
					session.UpdateFromCredentials(credentials);
				}

				_logger.Runtime.LogVerbose(Vendor.HpWorkpath, $"[{methodName}] Saving new session for asset Id: {assetId}");
				await _sessionService.SaveSessionAsync(session);
				return assetId;
			}
		}

		private ISession CreateSession(Guid assetId, Guid customerId, AccessToken accessToken, string cardId, string workflow, string token)
		{
			var newSession = _sessionService.CreateSession(customerId, assetId);

			newSession.Device.Vendor = Vendor.HpWorkpath;
			// The factory registered in the Autofac module builds an AuthenticationWorkflows
			// object from the workflow string.
			newSession.Device.AuthWorkflows = _authenticationWorkflows(workflow);
			newSession.Device.AttestationToken = token;
			newSession.User.AccessToken = accessToken;
			newSession.User.CardId = cardId;

			return newSession;
		}
	}
}
