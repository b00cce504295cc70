using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Mps.Client.Mfp.Service.Commons.Helpers;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using System;
using System.Collections.Concurrent;
using System.IO;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
	/// <summary>
	/// Provides API to start, stop and get the state of Open API server for Secure Pull Print service.
	/// </summary>
	public class PullPrintService : IPullPrintService
	{
		private readonly ILogProvider _logger;
		private readonly PullPrintBrowserServer _pullPrintBrowserServer;
		private readonly ISessionService _sessionService;
		private readonly IAuthBrowserProvisioningOptionsProvider _optionsProvider;

		/// <summary>
		/// Initializes a new instance of the <see cref="PullPrintService"/> class.
		/// </summary>
		/// <param name="logger">The log provider.</param>
		/// <param name="kmEnvironment">KM environment that is used to get the app configuration from the registry.</param>
		/// <param name="sessionService">session service instance.</param>
		/// <remarks>New instance of the <see cref="PullPrintService"/> class assume that the PullPrintServer application is not started.</remarks>
		public PullPrintService(
			ILogProvider logger,
			IKmEnvironment kmEnvironment,
			ISessionService sessionService,
			IAuthBrowserProvisioningOptionsProvider optionsProvider)
		{
			_logger = logger;
			_sessionService = sessionService;
			_optionsProvider = optionsProvider;

			// Create PullPrint Application instance
			_pullPrintBrowserServer = new PullPrintBrowserServer()
			{
				CertificateFilePath = kmEnvironment.OpenApiCertificateFilePath,
				Ssl = kmEnvironment.UseSsl,
				Port = kmEnvironment.PullPrintListeningPort
			};

			// Implement Pull print Service Event Handlers
			_pullPrintBrowserServer.ApplicationAuthenticate += OnBrowserApplicationAuthenticate;
			_pullPrintBrowserServer.SessionBegin += OnSessionBegin;


			_pullPrintBrowserServer.PrintLimitNotify += OnPrintLimitNotify;
			_pullPrintBrowserServer.SessionEnd += OnSessionEnd;
		}

		/// <summary>
		/// Starts the OpenAPI service to support Secure Pull Print service (if not started yet).
		/// </summary>
		/// <param name="errorMsg">Set to the error message in case of error; impty string otherwise. </param>
		/// <returns><c>true</c> if the service is successfully started; <c>false</c> otherwise.</returns>
		/// <remarks>This method blocks until the OpenAPI service is started.</remarks>
		public bool StartService(out string errorMsg)
		{
			errorMsg = string.Empty;

			if (!File.Exists(_pullPrintBrowserServer.CertificateFilePath))
			{
				errorMsg = "[PullPrintService.StartService] Pull Print Application server certificate file not found.";
				return false;
			}

			try
			{
				_pullPrintBrowserServer.StartService();
			}
			catch (Exception e)
			{
				errorMsg = $"[PullPrintService.StartService]: Failed to start PullPrintBrowser service. Error: {e.Message}";
				return false;
			}

			return true;
		}

		/// <summary>
		/// Stops the OpenAPI service for Secure Pull Print service (if already started).
		/// </summary>
		/// <param name="errorMsg">Set to the error message in case of error; empty string otherwise.</param>
		/// <returns><c>true</c> if the service is successfully stopped; <c>false</c> otherwise.</returns>
		/// <remarks>This method blocks until the OpenAPI service is stopped.</remarks>
		public bool StopService(out string errorMsg)
		{
			errorMsg = string.Empty;

			try
			{
				_pullPrintBrowserServer.StopService();
			}
			catch (Exception e)
			{
				errorMsg = $"[PullPrintService.StopService] Failed to stop PullPrintBrowser service. Error: {e.Message}";
				return false;
			}

			return true;
		}

		/// <summary>
		/// Gets a value indicating whether the Pull Print service is started.
		/// </summary>
		/// <returns><c>true</c> if the service is started; <c>false</c>otherwise.</returns>
		public bool IsServiceStarted()
		{
			return _pullPrintBrowserServer.IsStarted;
		}

		/// <summary>
		/// Starts the PullPrintService pipelines (not the service itself).
		/// </summary>
		public void Start()
		{
			if (!StartService(out var strError))
			{
				_logger.Runtime.LogError(Vendor.Konica, "Failed to Start KM PullPrintBrowser service: {0}", strError);
			}
		}

		/// <summary>
		/// Stops the PullPrintService pipelines (not the service itself).
		/// </summary>
		public void Stop()
		{
			if (!StopService(out var strError))
			{
				_logger.Runtime.LogError(Vendor.Konica, "Failed to Stop KM PullPrintBrowser service: {0}", strError);
			}
		}

		public void Dispose()
		{
		}

		private void OnSessionBegin(object sender, SessionBeginEventArgs e)
		{
			try
			{
				var session = Evritro.Mfp.Services.Lib.Session.KmSession.Convert(_sessionService.GetSessionAsync(new Guid(e.Request.BaseObject.ApplicationRegistration.Node)).GetAwaiter().GetResult());
				session.EngineSessionId = e.Request.SessionID;
				_sessionService.SaveSessionAsync(session).GetAwaiter().GetResult();

				e.Response.Result = true;
				_logger.Runtime.Log(Vendor.Konica, "[PullPrintService.OnSessionBegin], SessionId:{0}", session.EngineSessionId);
			}
			catch (Exception ex)
			{
				_logger.Runtime.LogError(Vendor.Konica, ex, "[PullPrintService.OnSessionBegin] Failed to fetch or create a session.");
				e.Response.Result = false;
			}
		}

		private void OnBrowserApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e)
		{
			_logger.Runtime.Log(Vendor.Konica, "[PullPrintService.OnBrowserApplicationAuthenticate]");

			if (Guid.TryParse(e.Request?.MfpNode, out var assetId))
			{
				var allowEP = _optionsProvider?.AuthBrowserProvisioningOptions?.RegistrationSettings?.EnablePublicUser ?? false;
				KmSecurePrintSessionHelper.TryClearStaleSessionForEnginePublicUser(
					_sessionService, assetId, e.Request?.UserName, e.Request?.UserID, allowEP);
			}

			// Approved only for a device that the program holds a session of.
			e.Response.UserName = "TEST";
			e.Response.Result = assetId != Guid.Empty && _sessionService.GetSessionAsync(assetId).GetAwaiter().GetResult() != null;
		}

		private void OnPrintLimitNotify(object sender, PrintLimitNotifyEventArgs e)
		{
			_logger.Runtime.Log(Vendor.Konica, "[PullPrintService.OnPrintLimitNotify]");
			e.Response.Result = true;
		}

		#region Open Pull Print Browser Event Handlers

		private void OnSessionEnd(object sender, SessionEndEventArgs e)
		{
		}

		#endregion
	}
}
