/*
 * Implements the public request entry points of MainControlManager: starting and stopping event
 * reception, checking function-version support, and sending Confirm, ChangeScreen,
 * CloseApplication, SetJobReceiptState and StartJob requests. Each method validates its
 * preconditions and arguments first, logging the first failure as Fatal and throwing an SDK
 * exception for it. It then delegates the work: m_DevReqManagerCollection handles event reception,
 * FunctionVersionManager handles version checks and m_SequenceManager handles device requests. Any
 * exception raised inside the delegating try block is converted by SDKLibraryExceptionHelper into
 * an SDKLibraryException, logged and rethrown. The m_IsStartingReceiveEvent flag records whether
 * reception is running, so a second start is rejected until a stop has run.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
	/// <summary>
	/// メインコントロールマネージャクラスの定義です。
	/// </summary>
	/// <remarks>
	/// OpenAPIを利用するためのコントロールマネージャです。OpenAPIを利用する際はインスタンスを生成して利用して下さい。
	/// </remarks>
	public partial class MainControlManager: IDisposable
	{
		#region publicメソッド

		/// <summary>
		/// イベント待受を開始する
		/// </summary>
		/// <param name="isCreateCache">キャッシュを作成するかどうか(省略可)</param>
		public void StartReceiveEventControl(bool isCreateCache)
		{
			SDKTrace.Trace("Call StartReceiveEventControl Method", m_MFPLogInfo);

			// The flag is set only at the end of a successful start, so a second call without an
			// intervening StopReceiveEventControl throws here instead of subscribing every handler
			// a second time.
			if (m_IsStartingReceiveEvent)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(ALREADY_LISTENING_START);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			// An empty collection means no device request managers exist yet. It is reported with
			// the same error as a missing DeviceCommunicationSetting below.
			if (m_DevReqManagerCollection.Count == 0)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (m_Configuration.DeviceCommunicationSetting == null)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// Every later check reads ReceiveSetting, so its absence must be rejected before any
			// of them dereference it.
			if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(RECEIVE_SETTING_IS_NOT_SET);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// Accepts the inclusive range 0 to 65535. For example, 0 and 65535 pass, while -1 or
			// 65536 throws with the property path given as the parameter name.
			if ((m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0) || (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535))
			{
				SDKLibraryArgumentOutOfRangeException exception = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", SET_RECEIVE_SETTING_PORT);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// The certificate path is only required when Ssl is enabled. A null path is reported
			// as an argument-null error before the existence check, because File.Exists returns
			// false for null and would otherwise report it as a missing file.
			if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
			{
				if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
				{
					SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH);
					SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
					throw exception;
				}
				if(!File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
				{
					SDKLibraryFileNotFoundException exception = new SDKLibraryFileNotFoundException(CERTIFICATE_FILE_PATH_NOT_FIND, m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
					SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
					throw exception;
				}
			}

			// With UseProxy set, a MAC address is required, and both null and an empty string are
			// rejected. The message includes the configured IP address so the failing device can
			// be identified.
			if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.UseProxy && string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("MAC Address is not set for the IP :" + m_Configuration.AddressInfo.IPAddress);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			try
			{
				// The static DevReqManager.CreateCache runs before the collection starts, and the
				// same flag is also forwarded to the collection's own start call.
				if (isCreateCache)
				{
					DevReqManager.CreateCache();
				}
				m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);
				// Handlers are attached only after the collection has started. The flag is set
				// after the last subscription, so an exception anywhere earlier leaves the manager
				// recorded as not started.
				m_DevReqManagerCollection.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
				m_DevReqManagerCollection.EventConnect += new ConnectEventHandler(OnEventConnect);
				m_DevReqManagerCollection.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
				m_DevReqManagerCollection.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
				m_DevReqManagerCollection.EventStartPrintJob += new StartPrintJobEventHandler(OnEventStartPrintJob);
				m_DevReqManagerCollection.EventNotifyFunctionLimitation += new NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);
				m_DevReqManagerCollection.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
				m_DevReqManagerCollection.EventCloseScreen += new CloseScreenEventHandler(OnEventCloseScreen);
				m_DevReqManagerCollection.EventConfirmStartJob += new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
				m_DevReqManagerCollection.EventGetData += new GetDataEventHandler(OnEventGetData);
				m_DevReqManagerCollection.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
				m_IsStartingReceiveEvent = true;
			}
			catch (Exception ex)
			{
				// The caller only ever sees SDKLibraryException types from this method, whether
				// from the precondition checks above or from this conversion.
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// イベント待受を開始する
		/// </summary>
		public void StartReceiveEventControl()
		{
			// Convenience overload: starts reception without calling DevReqManager.CreateCache and
			// passes false to the collection.
			this.StartReceiveEventControl(false);
		}

		/// <summary>
		/// イベント待受を停止する
		/// </summary>
		public void StopReceiveEventControl()
		{
			SDKTrace.Trace("Call StopReceiveEventControl Method",m_MFPLogInfo);

			// Stopping when reception was never started, or was already stopped, is a silent
			// no-op, unlike the start method, which throws on a repeated call.
			if (!m_IsStartingReceiveEvent)
			{
				//処理なし
				return;
			}

			// With no registered managers there is nothing to stop, and m_IsStartingReceiveEvent
			// keeps its current value in this case.
			if (m_DevReqManagerCollection.Count == 0)
			{
				return;
			}

			try
			{
				m_DevReqManagerCollection.StopReceiveEventControl();
				// Removing a newly created delegate works because C# delegates compare equal when
				// they share the same target and method. Each line therefore detaches the handler
				// that StartReceiveEventControl attached.
				m_DevReqManagerCollection.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
				m_DevReqManagerCollection.EventConnect -= new ConnectEventHandler(OnEventConnect);
				m_DevReqManagerCollection.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
				m_DevReqManagerCollection.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
				m_DevReqManagerCollection.EventStartPrintJob -= new StartPrintJobEventHandler(OnEventStartPrintJob);
				m_DevReqManagerCollection.EventNotifyFunctionLimitation -= new NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);
				m_DevReqManagerCollection.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
				m_DevReqManagerCollection.EventCloseScreen -= new CloseScreenEventHandler(OnEventCloseScreen);
				m_DevReqManagerCollection.EventConfirmStartJob -= new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
				m_DevReqManagerCollection.EventGetData -= new GetDataEventHandler(OnEventGetData);
				m_DevReqManagerCollection.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
				// Cleared last, so if stopping or detaching throws, the flag stays true and
				// StartReceiveEventControl will still refuse a new start.
				m_IsStartingReceiveEvent = false;
			}
			catch (Exception ex)
			{
				// The same conversion as in the start method, so a failed stop surfaces as an
				// SDKLibraryException after being logged as Fatal.
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// 指定された機能バージョンをサポートしているか否かを返します
		/// </summary>
		/// <param name="version">機能バージョン</param>
		/// <returns>サポートしているか否か (true:サポートしている false:サポートしていない)</returns>
		/// <remarks>
		/// IsSupportedFunctionVersion(FunctionInfo info)に同一の機能がございます。
		/// </remarks>
		public bool IsSupportedFunctionVersion(FunctionVersion version)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			// Every part of the version is required. The checks run in field order and the first
			// null one is named, so a version with Major set but Minor null throws naming
			// version.Minor.
			if (version == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (version.ApplicationType == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.ApplicationType");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (version.Major == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.Major");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (version.Minor == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.Minor");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (version.Special == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("version.Special");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// Special is validated but not logged. With ApplicationType A, Major 1 and Minor 2,
			// the traced text is "The Specified Function Version is A-1.2."
			string traceMessage = string.Format("The Specified Function Version is {0}-{1}.{2}.",
					version.ApplicationType, version.Major, version.Minor);
			SDKTrace.Trace(traceMessage,m_MFPLogInfo);

			try
			{
				// The support decision itself comes from FunctionVersionManager. This method only
				// adds argument validation, logging of the outcome and exception conversion.
				bool result = FunctionVersionManager.IsSupportedFunctionVersion(version);
				if (result)
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED,m_MFPLogInfo);
				}
				else
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED,m_MFPLogInfo);
				}

				return result;
			}
			catch (Exception ex)
			{
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// 指定された機能バージョンをサポートしているか否かを返します
		/// </summary>
		/// <param name="info">機能情報</param>
		/// <returns>サポートしているか否か (true:サポートしている false:サポートしていない)</returns>
		/// <remarks>
		/// IsSupportedFunctionVersion(FunctionVersion version)の派生メソッドです。指定されたFunctionInfoのFunctionVersionをサポートしているか否かを返します。
		/// </remarks>
		public bool IsSupportedFunctionVersion(FunctionInfo info)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			if (info == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("info");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// Unlike the FunctionVersion overload, only the presence of FunctionVersion is checked
			// here. Its Major, Minor and other fields go to the manager unvalidated.
			if (info.FunctionVersion == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("info.FunctionVersion");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// The logged type is taken from info.Type, not from the nested version's
			// ApplicationType.
			string traceMessage = string.Format("The Specified Function Version is {0}-{1}.{2}.",
				info.Type, info.FunctionVersion.Major, info.FunctionVersion.Minor);
			SDKTrace.Trace(traceMessage,m_MFPLogInfo);

			try
			{
				// Calls the FunctionInfo overload of the manager, so the manager receives the
				// whole info object rather than only its version.
				bool result = FunctionVersionManager.IsSupportedFunctionVersion(info);
				if (result)
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED,m_MFPLogInfo);
				}
				else
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED,m_MFPLogInfo);
				}

				return result;
			}
			catch (Exception ex)
			{
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// 確認シーケンスを実施する
		/// </summary>
		/// <param name="inputData"></param>
		/// <param name="outputData"></param>
		/// <returns></returns>
		/// <remarks>処理結果がTotalStatus:1(Accepted)の場合、outputDataは<para>DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm e</para>で想定した構造が正しく格納されます。<para>処理結果がそれ以外の場合は、outputDataにnullが格納されます。</para></remarks>
		public StatusInfo Confirm(ReqConfirm inputData, ref ResConfirm outputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			// A manager whose IP address is the "_@_ANY_DEVICE_@_" value cannot send this request.
			// This check runs before the initialization check, so it is reported even on an
			// uninitialized manager.
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// A null m_SequenceManager is reported as the device communication setting not having
			// been initialized.
			if (m_SequenceManager == null)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (inputData == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// The full request is serialized to XML and written to the trace log before it is
			// sent.
			SDKTrace.Trace(inputData.XmlSerialize(),m_MFPLogInfo);

			try
			{
				// outputData is passed by reference so the sequence manager can replace it.
				// Whatever the caller passed in is neither validated nor logged.
				StatusInfo	result = m_SequenceManager.Confirm(inputData, ref outputData);

				SDKTrace.Trace(result.XmlSerialize(),m_MFPLogInfo);

				// Serializing the response is limited to the accepted status "1". With any other
				// status the response is expected to be null and is not written to the log.
				if (result.TotalStatus == "1")	//TotalStatusが受付けの場合、outputDataも出力ログに表示
				{
					SDKTrace.Trace(outputData.XmlSerialize(),m_MFPLogInfo);
				}

				return result;
			}
			catch (Exception ex)
			{
				// Failures from the sequence manager, including communication errors, reach the
				// caller only as the converted SDKLibraryException.
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// 画面切り替えを実施する
		/// </summary>
		/// <param name="inputData"></param>
		/// <returns></returns>
		public StatusInfo ChangeScreen(ReqChangeScreen inputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			// Same guard order as Confirm: the any-device address first, then initialization, then
			// the argument.
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (m_SequenceManager == null)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (inputData == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			// The request is logged before sending, so the trace shows what was attempted even if
			// the call then throws.
			SDKTrace.Trace(inputData.XmlSerialize(),m_MFPLogInfo);

			try
			{
				// The returned StatusInfo is passed back unchanged. Interpreting its status
				// values, including failures that are not exceptions, is left to the caller.
				StatusInfo	result = m_SequenceManager.ChangeScreen(inputData);

				SDKTrace.Trace(result.XmlSerialize(),m_MFPLogInfo);

				return result;
			}
			catch (Exception ex)
			{
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// アプリケーションの終了を実施する
		/// </summary>
		/// <param name="inputData"></param>
		/// <returns></returns>
		public StatusInfo CloseApplication(ReqCloseApplication inputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			// The same three guards as the other request methods, checked in the same order, each
			// logging as Fatal before throwing.
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (m_SequenceManager == null)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (inputData == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			SDKTrace.Trace(inputData.XmlSerialize(),m_MFPLogInfo);

			try
			{
				// Unlike Confirm, no response object is produced, so the StatusInfo is the only
				// result and is always logged.
				StatusInfo	result = m_SequenceManager.CloseApplication(inputData);

				SDKTrace.Trace(result.XmlSerialize(),m_MFPLogInfo);

				return result;
			}
			catch (Exception ex)
			{
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// ジョブ受理状態の設定を実施する
		/// </summary>
		/// <param name="inputData"></param>
		/// <returns></returns>
		public StatusInfo SetJobReceiptState(ReqSetJobReceiptState inputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			// Guard order matches the other request methods, so an any-device manager is refused
			// before initialization is even considered.
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (m_SequenceManager == null)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (inputData == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			SDKTrace.Trace(inputData.XmlSerialize(),m_MFPLogInfo);

			try
			{
				// The call is passed straight through to the sequence manager. Validation here is
				// limited to the request object being non-null, not its contents.
				StatusInfo	result = m_SequenceManager.SetJobReceiptState(inputData);

				SDKTrace.Trace(result.XmlSerialize(),m_MFPLogInfo);

				return result;
			}
			catch (Exception ex)
			{
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}

		/// <summary>
		/// ジョブの実行を開始させる
		/// </summary>
		/// <param name="inputData"></param>
		/// <returns></returns>
		public StatusInfo StartJob(ReqStartJob inputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

			// The same guard sequence as the other request methods: any-device address,
			// initialization, then the request argument.
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (m_SequenceManager == null)
			{
				SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			if (inputData == null)
			{
				SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("inputData");
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}

			SDKTrace.Trace(inputData.XmlSerialize(),m_MFPLogInfo);

			try
			{
				// As with the other request methods, only the null check is done here, and the
				// result's status decides success, not the absence of an exception.
				StatusInfo	result = m_SequenceManager.StartJob(inputData);

				SDKTrace.Trace(result.XmlSerialize(),m_MFPLogInfo);

				return result;
			}
			catch (Exception ex)
			{
				SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(exception.Message,m_MFPLogInfo);
				throw exception;
			}
		}
		#endregion
	}
}
