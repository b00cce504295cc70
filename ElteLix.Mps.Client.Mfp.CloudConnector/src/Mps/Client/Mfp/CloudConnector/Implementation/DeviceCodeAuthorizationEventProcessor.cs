/*
 * Reacts to the result of a device code (QR) sign-in for one asset by clearing the user data in
 * that asset's session and pushing a message to the device. The observer entry point forwards to
 * the notify method, which switches on the result and calls the approved or the declined handler.
 * The approved path reads a device code from JSON stored in the session and pushes an approval
 * message, or pushes a failure display if the data is missing or processing throws. The declined
 * path always pushes a declined display. The outer method logs any exception that escapes a
 * handler and does not rethrow it.
 */
namespace Mps.Client.Mfp.CloudConnector.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;
	using Mps.Client.Mfp.MessageQueue;
	using Mps.Client.Mfp.MessageQueue.Implementation;
	using Mps.Client.Mfp.MessageQueue.Interfaces;
	using Mps.Client.Mfp.Service.Commons;
	using Mps.Client.Mfp.Service.Commons.Interfaces;
	using Newtonsoft.Json.Linq;
	using Evritro.IdentityModel.Events;
	using Evritro.Mfp.Services.Lib.Session.Interfaces;
	using ElteLix.Mps.Client.Mfp.Constants;
	using ElteLix.Mps.Client.Mfp.Interfaces;
	using PayloadConstants = Mps.Client.Mfp.MessageQueue.Constants;

	/// <summary>
	/// Processes device code authorization events and sends messages to the device.
	/// </summary>
	public class DeviceCodeAuthorizationEventProcessor : IDeviceCodeAuthorizationEventProcessor, IDeviceCodeAuthorizationEventObserver
	{
		private readonly ILogProvider _logger;
		private readonly ISessionService _sessionService;
		private readonly IEventPublisher _eventPublisher;
		/// <summary>
		/// The session AdditionalInfo entry under this key holds a JSON string. The approved path
		/// reads its DeviceCode property.
		/// </summary>
		private readonly string _deviceCodeAuthSessionKey = "DeviceCodeAuthorizationResponse";
		private const string DeviceCodeKey = "DeviceCode";
		private const string ErrorCodeKey = "ErrorCode";
		private const string TitleSignInFailed = "Sign-in failed";
		private const string BodySignInRequestCouldNotBeCompleted = "The QR sign-in request could not be completed. Please try again.";
		private const string BodyUnexpectedErrorDuringQrSignIn = "An unexpected error occurred during QR sign-in. Please try again.";
		private const string TitleSignInDeclined = "Sign-in declined";
		private const string BodySignInDeclined = "The QR sign-in request was declined on the mobile device.";
		/// <summary>
		/// Every display message built here uses this severity, the declined notice included.
		/// </summary>
		private const string SeverityError = "error";

		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceCodeAuthorizationEventProcessor"/> class.
		/// </summary>
		/// <param name="logger">Log writer.</param>
		/// <param name="sessionService">Session service for session management.</param>
		/// <param name="eventPublisher">Event publisher for dispatching events.</param>
		public DeviceCodeAuthorizationEventProcessor(
			ILogProvider logger,
			ISessionService sessionService,
			IEventPublisher eventPublisher)
		{
			this._logger = logger;
			this._sessionService = sessionService;
			this._eventPublisher = eventPublisher;
		}

		/// <inheritdoc/>
		public async Task NotifyDeviceCodeAuthorizationEventReceived(DeviceCodeAuthorizationEvent deviceCodeAuthEvent)
		{
			var methodName = $"[{nameof(DeviceCodeAuthorizationEventProcessor)}.{nameof(this.NotifyDeviceCodeAuthorizationEventReceived)}]";

			_logger.Runtime.LogVerbose(
				Vendor.Evritro,
				methodName + " Device code authorization event received for customer: " + deviceCodeAuthEvent.CustomerId + ", assetId: " + deviceCodeAuthEvent.AssetId);

			// Handler exceptions stop here, so a caller awaiting this method never sees a fault
			// from it.
			try
			{
				switch (deviceCodeAuthEvent.Result)
				{
					case DeviceCodeAuthorizationResult.Approved:
						await this.HandleApprovedAuthorization(deviceCodeAuthEvent);
						break;

					case DeviceCodeAuthorizationResult.Declined:
						await this.HandleDeclinedAuthorization(deviceCodeAuthEvent);
						break;

					// An unknown result is only logged: no message is sent to the device and the
					// session is left as it is.
					default:
						_logger.Runtime.LogError(
							Vendor.Evritro,
							$"{methodName} Unknown authorization result: {deviceCodeAuthEvent.Result} received for customer: {deviceCodeAuthEvent.CustomerId}, assetId: {deviceCodeAuthEvent.AssetId}");
						break;
				}
			}
			catch (Exception exception)
			{
				_logger.Runtime.LogError(
					Vendor.Evritro,
					exception,
					methodName + " Error processing device code authorization event for userCode: " + deviceCodeAuthEvent.UserCode);
			}
		}

		/// <inheritdoc/>
		public Task OnDeviceCodeAuthorizationEvent(DeviceCodeAuthorizationEvent deviceCodeAuthorizationEvent)
		{
			// The task from the notify method is returned, so it completes only after the handler
			// has finished.
			return this.NotifyDeviceCodeAuthorizationEventReceived(deviceCodeAuthorizationEvent);
		}

		/// <summary>
		/// Handles approved device code authorization.
		/// </summary>
		/// <param name="deviceCodeAuthEvent">Device code authorization event.</param>
		/// <returns>Task.</returns>
		private async Task HandleApprovedAuthorization(DeviceCodeAuthorizationEvent deviceCodeAuthEvent)
		{
			var methodName = $"[{nameof(DeviceCodeAuthorizationEventProcessor)}.{nameof(this.HandleApprovedAuthorization)}]";

			_logger.Runtime.LogVerbose(
				Vendor.Evritro,
				methodName + " Device code authorization event approved for userCode: " + deviceCodeAuthEvent.UserCode);

			try
			{
				// An AssetId or CustomerId that is not a GUID throws FormatException here, which
				// is handled by the catch block below.
				var assetId = Guid.Parse(deviceCodeAuthEvent.AssetId);
				var customerId = Guid.Parse(deviceCodeAuthEvent.CustomerId);
				var session = await _sessionService.GetSessionAsync(assetId);
				if (session != null)
				{
					// The session returned by the save replaces the loaded one. The device code
					// key must still be present after the user data is removed, or the approval
					// fails below.
					session = await _sessionService.RemoveUserDataAndSaveSessionAsync(session);
				}

				// A missing session, null AdditionalInfo or absent key all lead to the same "could
				// not be completed" message in the else branch.
				if (session != null && session.AdditionalInfo != null && session.AdditionalInfo.ContainsKey(_deviceCodeAuthSessionKey))
				{
					// A value that is not a JSON object throws here. The catch block then sends
					// the unexpected-error message instead.
					var jObj = JObject.Parse(session.AdditionalInfo[_deviceCodeAuthSessionKey]);
					// A missing DeviceCode property gives null through the null-conditional, and
					// both null and an empty string are treated as not found.
					var deviceCode = jObj[DeviceCodeKey]?.ToString();

					if (string.IsNullOrEmpty(deviceCode))
					{
						_logger.Runtime.LogError(
							Vendor.Evritro,
							$"{methodName} DeviceCode not found in session for assetId: {assetId}");
						await this._eventPublisher.DeliverPushMessageAsync(
							new DisplayPushMessage(
								assetId,
								new DisplayPayload()
								{
									Title = TitleSignInFailed,
									Body = BodySignInRequestCouldNotBeCompleted,
									Severity = SeverityError,
									ExtendedData = new Dictionary<string, object>()
									{
										[ErrorCodeKey] = Constants.QrSignInErrorStatusCode.CommonError
									}
								}));
					}
					else
					{
						// Only this branch reports success to the device, carrying both parsed ids
						// and the device code.
						await this._eventPublisher.DeliverPushMessageAsync(
						new QrApprovalPushMessage(
							assetId,
							customerId,
							deviceCode));
					}
				}
				else
				{
					_logger.Runtime.LogError(
						Vendor.Evritro,
						$"{methodName} No device code authorization data found in session for assetId: {assetId}");
					await this._eventPublisher.DeliverPushMessageAsync(
						new DisplayPushMessage(
							assetId,
							new DisplayPayload()
							{
								Title = TitleSignInFailed,
								Body = BodySignInRequestCouldNotBeCompleted,
								Severity = SeverityError,
								ExtendedData = new Dictionary<string, object>()
								{
									[ErrorCodeKey] = Constants.QrSignInErrorStatusCode.CommonError
								}
							}));
				}
			}
			catch (Exception exception)
			{
				_logger.Runtime.LogError(
					Vendor.Evritro,
					exception,
					methodName + " Error processing approved device code authorization event for userCode: " + deviceCodeAuthEvent.UserCode);
				// The AssetId is parsed again because the local variable is out of scope here. If
				// this parse or the delivery throws, the exception goes to the outer method's
				// catch and is only logged.
				await this._eventPublisher.DeliverPushMessageAsync(
					new DisplayPushMessage(
						Guid.Parse(deviceCodeAuthEvent.AssetId),
						new DisplayPayload()
						{
							Title = TitleSignInFailed,
							Body = BodyUnexpectedErrorDuringQrSignIn,
							Severity = SeverityError,
							ExtendedData = new Dictionary<string, object>()
							{
								[ErrorCodeKey] = Constants.QrSignInErrorStatusCode.CommonError
							}
						}));
			}
		}

		/// <summary>
		/// Handles declined device code authorization.
		/// </summary>
		/// <param name="deviceCodeAuthEvent">Device code authorization event.</param>
		/// <returns>Task.</returns>
		private async Task HandleDeclinedAuthorization(DeviceCodeAuthorizationEvent deviceCodeAuthEvent)
		{
			var methodName = $"[{nameof(DeviceCodeAuthorizationEventProcessor)}.{nameof(this.HandleDeclinedAuthorization)}]";

			_logger.Runtime.LogVerbose(
				Vendor.Evritro,
				methodName + " Device code authorization event declined for userCode: " + deviceCodeAuthEvent.UserCode);
			try
			{
				// The declined path parses only AssetId; CustomerId is never read.
				var assetId = Guid.Parse(deviceCodeAuthEvent.AssetId);
				var session = await _sessionService.GetSessionAsync(assetId);
				if (session != null)
				{
					session = await _sessionService.RemoveUserDataAndSaveSessionAsync(session);
				}

				// This message is sent whether or not a session was found. Its
				// PreviousLoginRejected code sets it apart from the CommonError failures of the
				// approved path.
				await this._eventPublisher.DeliverPushMessageAsync(
					new DisplayPushMessage(
						assetId,
						new DisplayPayload()
						{
							Title = TitleSignInDeclined,
							Body = BodySignInDeclined,
							Severity = SeverityError,
							ExtendedData = new Dictionary<string, object>()
							{
								[ErrorCodeKey] = Constants.QrSignInErrorStatusCode.PreviousLoginRejected
							}
						}));
			}
			catch (Exception exception)
			{
				// Unlike the approved path, a failure here is only logged and nothing is shown on
				// the device.
				_logger.Runtime.LogError(
					Vendor.Evritro,
					exception,
					methodName + " Error processing declined device code authorization for userCode: " + deviceCodeAuthEvent.UserCode);
			}
		}
	}
}
