/*
 * Authenticates users at a device against the identity service through IMfpAuthenticationClient,
 * by card, by PIN, or by username and password, and turns the results into AccessToken values.
 * Public methods first validate the credential fields they need, then call private workers that
 * build forwarded-for properties, call the client and log any error result. On success the
 * caller's SppCredentials instance is updated in place from the result's principal, so callers
 * read it afterwards. Card registration attaches a card claim to the PIN or password login.
 * Token-based lookups load user info and map it into a fresh object from the injected factory.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ElteLix.Mps.Client.Mfp;
using Evritro.MpsClientMfpClientAuthCommon.Extensions;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.IdentityModel;
using Evritro.IdentityModel.AuthenticationMethods;
using Evritro.IdentityModel.Claims;
using Evritro.IdentityModel.Extensions;
using Evritro.IdentityModel.Results;
using Evritro.Rest;

namespace Evritro.MpsClientMfpClientAuthCommon.Implementation
{
	using Constants = ElteLix.Mps.Client.Mfp.Constants;

	public class SppAuthenticationService : ISppAuthenticationService
	{
		/// <summary>
		/// Scopes requested by every login in this class; the two concatenated parts form one
		/// space-separated list.
		/// </summary>
		private const string userScopes = "openid profile email urn:mps:scope:customer-id" +
		                                " urn:mps:scope:imfp:user urn:mps:scope:profile";

		/// <summary>
		/// Sent as AccessPolicy on PIN logins only when guest printing is disabled.
		/// </summary>
		private const string denyGuestsAccessPolicy = "deny-guests";
		/// <summary>
		/// Error codes from the identity service that map to specific validation messages instead
		/// of the generic invalid-credentials error.
		/// </summary>
		private const string accessDenied = "access_denied";
		private const string pincodeExpired = "expired_pin_code";
		private readonly IMfpAuthenticationClient _authClient;
		/// <summary>
		/// Produces a new credentials object when user info comes from an access token instead of
		/// updating a caller's instance.
		/// </summary>
		private readonly Func<SppCredentials> _createUserInfo;
		private readonly ILogger _logger;

		public SppAuthenticationService(ILogger logger, IMfpAuthenticationClient authClient,
			Func<SppCredentials> createUserInfo)
		{
			_logger = logger;
			_authClient = authClient;
			_createUserInfo = createUserInfo;
		}

		/// <summary>
		/// Passing false for guestPrintEnabled means an access_denied error on this password path
		/// always surfaces as errorDenyGuest.
		/// </summary>
		public async Task<AccessToken> RegisterCardAsync(SppCredentials credentials, Guid customerId, Guid assetId)
		{
			ThrowIfInvalidIdentityOrSecret(credentials);

			return await RegisterCardAsync(credentials, customerId, assetId, false, false);
		}

		/// <summary>
		/// Only the PIN is checked here; the card id is checked afterwards inside the shared
		/// registration worker.
		/// </summary>
		public async Task<AccessToken> RegisterCardUsingPinAsync(SppCredentials credentials, Guid customerId,
			Guid assetId, bool guestPrintEnabled)
		{
			ThrowIfInvalidPin(credentials);

			return await RegisterCardAsync(credentials, customerId, assetId, true, guestPrintEnabled);
		}

		/// <summary>
		/// As with password registration, guestPrintEnabled is false, so access_denied becomes
		/// ValidationException("errorDenyGuest").
		/// </summary>
		public async Task<AccessToken> AuthenticateUserCredentialsAsync(SppCredentials credentials, Guid customerId,
			Guid assetId)
		{
			ThrowIfInvalidIdentityOrSecret(credentials);

			return await AuthenticateUserCredentialsAsync(credentials, customerId, assetId, false, false);
		}

		/// <summary>
		/// The flag decides both whether the deny-guests policy is sent and how access_denied is
		/// reported. With guest printing on it falls through to errorInvalidUserPass; with it off
		/// it becomes errorDenyGuest.
		/// </summary>
		public async Task<AccessToken> AuthenticateUserUsingPinAsync(SppCredentials credentials, Guid customerId,
			Guid assetId, bool guestPrintEnabled)
		{
			ThrowIfInvalidPin(credentials);

			return await AuthenticateUserCredentialsAsync(credentials, customerId, assetId, true, guestPrintEnabled);
		}

		/// <summary>
		/// Unlike the password and PIN paths, service errors are not turned into exceptions here.
		/// The credentials stay unchanged and the method returns null.
		/// </summary>
		public async Task<AccessToken> AuthenticateCardAsync(SppCredentials credentials, Guid customerId, Guid assetId)
		{
			const string methodName = "[SppAuthenticationService.AuthenticateCardAsync]";
			_logger.Log(LogLevel.Information,
				$"{Constants.Vendor.Common}: {methodName} asset Id = [{assetId}]");

			ThrowIfInvalidCardId(credentials);

			var authResult = await AuthenticateUsingCardAsync(credentials.CardId, customerId, assetId);

			credentials.UpdateFromAuthenticationResult(authResult);

			return authResult.ToAccessToken();
		}

		/// <summary>
		/// Does not touch any credentials object. It returns null when the service asks for account
		/// selection or reports any other error, and the token otherwise.
		/// </summary>
		public async Task<AccessToken> GetAccessTokenForCardAsync(string cardId, Guid customerId, Guid assetId)
		{
			const string methodName = "[SppAuthenticationService.GetAccessTokenForCardAsync]";
			_logger.Log(LogLevel.Information,
				$"{Constants.Vendor.Common}: {methodName} device Id = [{assetId}]");

			if (string.IsNullOrEmpty(cardId))
			{
				_logger.Log(LogLevel.Error,
					$"{Constants.Vendor.Common}: {methodName} Card Id was null.");
				throw new ArgumentNullException();
			}

			var authResult = await AuthenticateUsingCardAsync(cardId, customerId, assetId);

			if (authResult.NeedAccountSelection())
			{
				return null;
			}

			return authResult.ToAccessToken();
		}

		/// <summary>
		/// A missing token throws ArgumentNullException and an error result throws
		/// ValidationException("errorInvalidAccessToken"). Otherwise the user-info claims are
		/// mapped into a new object from the factory.
		/// </summary>
		public async Task<SppCredentials> GetCredentialsFromAccessTokenAsync(AccessToken accessToken, Guid assetId)
		{
			var token = accessToken?.AccessToken;

			if (string.IsNullOrEmpty(token))
			{
				throw new ArgumentNullException();
			}

			var result = await _authClient.LoadUserInfo(token);

			if (result.IsError)
			{
				throw new ValidationException("errorInvalidAccessToken");
			}

			var userInfo = _createUserInfo();

			userInfo.UpdateFromUserInfoResult(result);

			return userInfo;
		}

		/// <summary>
		/// Same token check and user-info call as above, but it returns the principal's first
		/// identity, or null if the principal has none.
		/// </summary>
		public async Task<ClaimsIdentity> GetClaimsIdentityAsync(AccessToken accessToken, Guid assetId)
		{
			var token = accessToken?.AccessToken;

			if (string.IsNullOrEmpty(token))
			{
				throw new ArgumentNullException();
			}

			var result = await _authClient.LoadUserInfo(accessToken.AccessToken);
			if (result.IsError)
			{
				throw new ValidationException("errorInvalidAccessToken");
			}

			return result.Principal.Identities.FirstOrDefault();
		}

		/// <summary>
		/// Each validator logs and then throws a bare ArgumentNullException when its field is null
		/// or empty. CallerMemberName fills in the public entry point's name for the log.
		/// </summary>
		private void ThrowIfInvalidPin(SppCredentials credentials,
			[CallerMemberName] string callingMethodName = null)
		{
			if (string.IsNullOrEmpty(credentials.PinCode))
			{
				_logger.Log(LogLevel.Error,
					$"{Constants.Vendor.Common}: [{nameof(SppAuthenticationService)}.{callingMethodName}] Card Id was null.");
				throw new ArgumentNullException();
			}
		}

		private void ThrowIfInvalidCardId(SppCredentials credentials,
			[CallerMemberName] string callingMethodName = null)
		{
			if (string.IsNullOrEmpty(credentials.CardId))
			{
				_logger.Log(LogLevel.Error,
				                 $"{Constants.Vendor.Common}: [{nameof(SppAuthenticationService)}.{callingMethodName}] Card Id was null.");
				throw new ArgumentNullException();
			}
		}

		private void ThrowIfInvalidIdentityOrSecret(SppCredentials credentials,
			[CallerMemberName] string callingMethodName = null)
		{
			// Username is checked before password, so when both are empty only the username error
			// is logged.
			if (string.IsNullOrEmpty(credentials.Username))
			{
				_logger.Log(LogLevel.Error,
				                 $"Vendor.Common: [{nameof(SppAuthenticationService)}.{callingMethodName}]" +
				                 " Username was null.");
				throw new ArgumentNullException();
			}

			if (string.IsNullOrEmpty(credentials.Password))
			{
				_logger.Log(LogLevel.Error,
				                 $"Vendor.Common: [{nameof(SppAuthenticationService)}.{callingMethodName}]" +
				                 " Password was null.");
				throw new ArgumentNullException();
			}
		}

		/// <summary>
		/// Successful results produce no log. Failures are logged at Information level with the
		/// service's description and raw response, and source names the worker that made the call.
		/// </summary>
		private void LogAuthenticationErrorIfNeeded(AuthenticationResult result,
			[CallerMemberName] string source = "")
		{
			if (result.IsError)
			{
				_logger.Log(LogLevel.Information,
					           $"{Constants.Vendor.Common}: {source} failed. Description: [{result.ErrorDescription}] Raw response: [{result.Raw}]");
			}
		}

		/// <summary>
		/// Sends a raw card login with no claims, the shared scopes and a forwarded-for entry built
		/// from the asset id with idp "mfp". The last argument names the card authentication
		/// method, and a default token means the call cannot be cancelled.
		/// </summary>
		private async Task<AuthenticationResult> AuthenticateUsingCardAsync(string card, Guid customerId, Guid assetId)
		{
			var authenticationResult =
				await _authClient.AuthenticateCardAsync(customerId, card,
					null,
					userScopes,
					new { Forwarded = _authClient.ForwardedFor(assetId.ToString(), idp: "mfp", forwardedHost: null, forwardedProto: null) },
					default(CancellationToken),
					"managed-print-solutions:raw:card");
			LogAuthenticationErrorIfNeeded(authenticationResult);

			return authenticationResult;
		}

		/// <summary>
		/// Error codes are matched in this order. LDAPConnectionError gives errorNetwork and
		/// expired_pin_code gives errorPincodeExpired. access_denied gives errorDenyGuest only when
		/// guest printing is off. Anything else gives
		/// InvalidCredentialException("errorInvalidUserPass").
		/// </summary>
		private async Task<AccessToken> RegisterCardAsync(SppCredentials credentials, Guid customerId,
			Guid assetId, bool shouldRegisterUsingPin, bool guestPrintEnabled)
		{
			const string methodName = "[SppAuthenticationService.RegisterCardAsync]";

			_logger.Log(LogLevel.Information,
				                 $"{Constants.Vendor.Common}: {methodName} asset Id = [{assetId}]" +
				                 $"  shouldRegisterUsingPin: {shouldRegisterUsingPin}");

			// This check sits outside the try, so a missing card id propagates without the
			// exception log below.
			ThrowIfInvalidCardId(credentials);

			try
			{
				var authResult = await RegisterCardWithIdentityServiceAsync(credentials, customerId, assetId,
					shouldRegisterUsingPin, guestPrintEnabled);

				if (authResult.IsError)
				{
					switch (authResult.Error)
					{
						case "LDAPConnectionError":
							throw new ValidationException("errorNetwork");
						case pincodeExpired:
							throw new ValidationException("errorPincodeExpired");
						case accessDenied when !guestPrintEnabled:
							throw new ValidationException("errorDenyGuest");
					}

					throw new InvalidCredentialException("errorInvalidUserPass");
				}

				credentials.UpdateFromAuthenticationResult(authResult);

				return authResult.ToAccessToken();
			}
			catch (InvalidCredentialException)
			{
				// Invalid-credential failures are rethrown without logging. Every other exception,
				// including the ValidationExceptions thrown above, is logged with its details and
				// then rethrown unchanged.
				throw;
			}
			catch (Exception ex)
			{
				_logger.Log(LogLevel.Error,
					                 $"Vendor.Common: Exception caught in {methodName}: {ex}");
				throw;
			}
		}

		private async Task<AuthenticationResult> RegisterCardWithIdentityServiceAsync(SppCredentials credentials,
			Guid customerId, Guid assetId, bool shouldRegisterUsingPin, bool guestPrintEnabled)
		{
			// The card-authentication claim built from the credentials' card id is sent with both
			// the PIN login and the password login.
			var claims = new ClaimsCollection().AddCardAuthentication(_authClient, credentials.CardId);

			AuthenticationResult authResult;

			if (shouldRegisterUsingPin)
			{
				object properties;
				// Only the PIN branch can add the deny-guests access policy; the password branch
				// never sends it.
				if (guestPrintEnabled)
				{
					properties = new { Forwarded = _authClient.ForwardedFor(assetId.ToString(), idp: "mfp", forwardedHost: null, forwardedProto: null) };
				}
				else
				{
					properties = new
					{
						Forwarded = _authClient.ForwardedFor(assetId.ToString(), idp: "mfp", forwardedHost: null, forwardedProto: null),
						AccessPolicy = denyGuestsAccessPolicy
					};
				}

				authResult = await _authClient.AuthenticatePinCodeAsync(
					customerId,
					credentials.PinCode,
					claims,
					scopes: userScopes,
					properties: properties);
			}
			else
			{
				authResult = await _authClient.AuthenticateWithIdentityAndSecretAsync(
					customerId,
					credentials.Username,
					credentials.Password,
					claims,
					scopes: userScopes,
					properties: new { Forwarded = _authClient.ForwardedFor(assetId.ToString(), idp: "mfp", forwardedHost: null, forwardedProto: null) });
			}

			LogAuthenticationErrorIfNeeded(authResult);

			return authResult;
		}

		/// <summary>
		/// Shares the error-to-exception mapping of the registration worker. Because the three
		/// codes differ, checking access_denied before expired_pin_code here gives the same
		/// outcome.
		/// </summary>
		private async Task<AccessToken> AuthenticateUserCredentialsAsync(SppCredentials credentials,
			Guid customerId, Guid assetId, bool shouldUsePin, bool guestPrintEnabled)
		{
			const string methodName = "[SppAuthenticationService.AuthenticateUserCredentialsAsync]";

			_logger.Log(LogLevel.Information,
			                 $"Vendor.Common: {methodName}");

			try
			{
				var result = await AuthenticateWithIdentityService(credentials, customerId, assetId, shouldUsePin,
					guestPrintEnabled);

				if (result.IsError)
				{
					switch (result.Error)
					{
						case "LDAPConnectionError":
							throw new ValidationException("errorNetwork");
						case accessDenied when !guestPrintEnabled:
							throw new ValidationException("errorDenyGuest");
						case pincodeExpired:
							throw new ValidationException("errorPincodeExpired");
					}

					throw new InvalidCredentialException("errorInvalidUserPass");
				}

				credentials.UpdateFromAuthenticationResult(result);

				return result.ToAccessToken();
			}
			catch (InvalidCredentialException)
			{
				throw;
			}
			catch (Exception)
			{
				// The log records only whether username, password and PIN were present, never
				// their values.
				_logger.Log(LogLevel.Error,
				                 $"{Constants.Vendor.Common}: Exception caught in {methodName}" +
				                 $" logging in user. Have username: {credentials?.Username != null}." +
				                 $" Have password: {credentials?.Password != null}" +
				                 $" shouldUsePin: {shouldUsePin}" +
				                 $" Have pin: {credentials?.PinCode != null}");
				throw;
			}
		}

		/// <summary>
		/// Makes the same PIN-or-password choice as the registration path, but without a card
		/// claim. ForwardedFor gets only the asset id and idp here.
		/// </summary>
		private async Task<AuthenticationResult> AuthenticateWithIdentityService(SppCredentials credentials,
			Guid customerId, Guid assetId, bool shouldUsePin,
			bool guestPrintEnabled)
		{
			const string methodName = "[SppAuthenticationService.AuthenticateWithIdentityService]";

			_logger.Log(LogLevel.Information,
			                 $"Vendor.Common: {methodName} Attempting to log in with credentials. shouldUsePin: {shouldUsePin}");

			AuthenticationResult authResult;

			if (shouldUsePin)
			{

				object properties;
				if (guestPrintEnabled)
				{
					properties = new { Forwarded = _authClient.ForwardedFor(assetId.ToString(), idp: "mfp") };
				}
				else
				{
					properties = new
					{
						Forwarded = _authClient.ForwardedFor(assetId.ToString(), idp: "mfp"),
						AccessPolicy = denyGuestsAccessPolicy
					};
				}

				authResult = await _authClient.AuthenticatePinCodeAsync(
					customerId,
					credentials.PinCode,
					claims: null,
					scopes: userScopes,
					properties: properties);
			}
			else
			{
				authResult = await _authClient.AuthenticateWithIdentityAndSecretAsync(
					customerId,
					credentials.Username,
					credentials.Password,
					claims: null,
					scopes: userScopes,
					properties: new { Forwarded = _authClient.ForwardedFor(assetId.ToString(), idp: "mfp") });
			}


			LogAuthenticationErrorIfNeeded(authResult);

			return authResult;
		}
	}
}
