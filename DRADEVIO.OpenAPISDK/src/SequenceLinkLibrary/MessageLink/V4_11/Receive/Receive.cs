/*
 * Connects device-originated application-info events from the 4.11 main control manager to the
 * SDK's application-facing events, and exposes the configured function version.
 * StartReceiveEventControl starts the manager's receive control and subscribes four handlers;
 * StopReceiveEventControl stops it and removes them. Each of the three request handlers follows
 * the same steps. It copies the sender's IP address and request function version into an SDK event
 * argument and converts the request. It raises the base-class event for the application, converts
 * the application's response back and normalizes its result. On any exception it substitutes a
 * generated NACK result. The report handler only forwards the converted report and logs failures,
 * since it returns nothing to the device.
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Receive
{
	/// <summary>
	/// Receiveデバイス要求を管轄するGripクラスです。
	/// </summary>
	internal class Receive : DevReqManager
	{
		#region フィールド

		/// <summary>
		/// MainControlManager
		/// </summary>
		MessageLink4_11Library.MainControlManager m_Main;

		#endregion // フィールド

		#region コンストラクタ

		/// <summary>
		/// Initialize Class
		/// </summary>
		public Receive(MessageLink4_11Library.MainControlManager main)
		{
			// Every handler and the FunctionVersion property read the device communication setting
			// through this manager.
			m_Main = main;
		}

		#endregion // コンストラクタ

		#region プロパティ

		/// <summary>
		///  FunctionVersion
		/// </summary>
		public override SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get
			{
				// A new SDK-side object is filled on every get, so it reflects the setting's
				// current four fields.
				IF.Common.FunctionVersionNS.FunctionVersion version = new IF.Common.FunctionVersionNS.FunctionVersion();

				version.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
				version.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				version.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				version.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

				return version;
			}
		}

		#endregion // プロパティ

		#region EventControl

		#region StartReceiveEventControl

		/// <summary>
		/// 受信イベントの制御を開始します。
		/// </summary>
		/// <param name="isCreateCache">isCreateCache</param>
		public override void StartReceiveEventControl(bool isCreateCache)
		{
			CommonLibrary.Logging.SDKTrace.Trace(string.Format("Call {0}.{1} Method", this.GetType().Name, MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			// The manager is started before the handlers are attached. Calling this again without
			// StopReceiveEventControl adds each handler a second time, because += appends another
			// delegate.
			m_Main.StartReceiveEventControl(isCreateCache);

			m_Main.EventGetApplicationInfo += new MessageLink4_11Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
			m_Main.EventNotifyGetApplicationInfo += new MessageLink4_11Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
			m_Main.EventNotifySetApplicationInfo += new MessageLink4_11Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
			m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_11Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
		}

		#endregion // StartReceiveEventControl

		#region StartReceiveEventControl

		/// <summary>
		/// 受信イベントの制御を開始します。
		/// </summary>
		public override void StartReceiveEventControl()
		{
			// The parameterless overload passes isCreateCache as false.
			StartReceiveEventControl(false);
		}

		#endregion // StartReceiveEventControl

		#region StopReceiveEventControl

		/// <summary>
		/// 受信の制御を終了します。
		/// </summary>
		public override void StopReceiveEventControl()
		{
			CommonLibrary.Logging.SDKTrace.Trace(string.Format("Call {0}.{1} Method", this.GetType().Name, MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			m_Main.StopReceiveEventControl();

			// Removing a newly constructed delegate works because delegate equality compares
			// target and method, so this detaches the instance added in StartReceiveEventControl.
			m_Main.EventGetApplicationInfo -= new MessageLink4_11Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
			m_Main.EventNotifyGetApplicationInfo -= new MessageLink4_11Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
			m_Main.EventNotifySetApplicationInfo -= new MessageLink4_11Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
			m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink4_11Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
		}

		#endregion // StopReceiveEventControl

		#region OnEventGetApplicationInfo

		/// <summary>
		/// GetApplicationInfo
		/// </summary>
		/// <param name="sender">send</param>
		/// <param name="e">DevExtGetApplicationInfoEventArgs</param>
		private void OnEventGetApplicationInfo(object sender, MessageLink4_11Library.DevExtGetApplicationInfoEventArgs e)
		{
			CommonLibrary.Logging.SDKTrace.Trace(string.Format("Call {0}.{1} Method", this.GetType().Name, MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			GetApplicationInfoEventArgs ev = new GetApplicationInfoEventArgs();
			// The IP address and the request's function version are copied before the try block.
			// An exception while reading e.Request here therefore leaves the handler without a
			// response being set.
			ev.IPAddress = e.IPAddress;

			ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			ev.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			ev.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			ev.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			ev.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			// Whether the application succeeds or throws, the finally block overwrites the
			// response's function version with the configured one, so the device always sees the
			// local version rather than the application's.
			try
			{
				// アプリケーションにイベントを投げる
				ev.Request = Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
				// Application handlers attached to the base event fill ev.Response. That object is
				// then converted back for the device.
				base.OnEventGetApplicationInfo(this, ev);

				// An exception thrown by the application, or by either conversion, lands in the
				// catch block below.
				e.Response = Convert.EventGetApplicationInfoParameter.ToResMessage(ev.Response);
				// Results the application marked with ResultInfo "2" get ErrorInfo.Code "1", the
				// same code that GetNackResultByApplicationError produces.
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				// Any partly converted response is discarded. A fresh empty response carries only
				// the generated NACK result.
				e.Response = new MessageLink4_11Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event");
				// Only the exception message is logged here.
				// OnEventNotifyCompleteSetApplicationInfo logs more detail.
				CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// FunctionVersion を追加
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		#endregion // OnEventGetApplicationInfo

		#region OnEventNotifyGetApplicationInfo

		/// <summary>
		/// NotifyGetApplicationInfo
		/// </summary>
		/// <param name="sender">send</param>
		/// <param name="e">DevExtNotifyGetApplicationInfoEventArgs</param>
		private void OnEventNotifyGetApplicationInfo(object sender, MessageLink4_11Library.DevExtNotifyGetApplicationInfoEventArgs e)
		{
			// Same conversion, event and NACK flow as OnEventGetApplicationInfo, applied to the
			// NotifyGetApplicationInfo request and response types.
			CommonLibrary.Logging.SDKTrace.Trace(string.Format("Call {0}.{1} Method", this.GetType().Name, MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			NotifyGetApplicationInfoEventArgs ev = new NotifyGetApplicationInfoEventArgs();
			ev.IPAddress = e.IPAddress;

			ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			ev.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			ev.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			ev.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			ev.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// アプリケーションにイベントを投げる
				ev.Request = Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);
				base.OnEventNotifyGetApplicationInfo(this, ev);

				e.Response = Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(ev.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new MessageLink4_11Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event");
				CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// FunctionVersion を追加
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		#endregion // OnEventNotifyGetApplicationInfo

		#region OnEventNotifySetApplicationInfo

		/// <summary>
		/// NotifySetApplicationInfo
		/// </summary>
		/// <param name="sender">send</param>
		/// <param name="e">DevExtNotifySetApplicationInfoEventArgs</param>
		private void OnEventNotifySetApplicationInfo(object sender, MessageLink4_11Library.DevExtNotifySetApplicationInfoEventArgs e)
		{
			// Same conversion, event and NACK flow as OnEventGetApplicationInfo, applied to the
			// NotifySetApplicationInfo request and response types.
			CommonLibrary.Logging.SDKTrace.Trace(string.Format("Call {0}.{1} Method", this.GetType().Name, MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			NotifySetApplicationInfoEventArgs ev = new NotifySetApplicationInfoEventArgs();
			ev.IPAddress = e.IPAddress;

			ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			ev.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			ev.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			ev.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			ev.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// アプリケーションにイベントを投げる
				ev.Request = Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
				base.OnEventNotifySetApplicationInfo(this, ev);

				e.Response = Convert.EventNotifySetApplicationInfoParameter.ToResMessage(ev.Response);
				e.Response.Result = CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				e.Response = new MessageLink4_11Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event");
				CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// FunctionVersion を追加
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		#endregion // OnEventNotifySetApplicationInfo

		#region OnEventNotifyCompleteSetApplicationInfo

		/// <summary>
		/// NotifyCompleteSetApplicationInfo
		/// </summary>
		/// <param name="sender">send</param>
		/// <param name="e">DevExtNotifyCompleteSetApplicationInfoEventArgs</param>
		private void OnEventNotifyCompleteSetApplicationInfo(object sender, MessageLink4_11Library.DevExtNotifyCompleteSetApplicationInfoEventArgs e)
		{
			// A report carries no response, so the function version comes from e.Report and errors
			// are only logged. Unlike the request handlers, this one writes no entry trace.
			NotifyCompleteSetApplicationInfoEventArgs ev = new NotifyCompleteSetApplicationInfoEventArgs();
			ev.IPAddress = e.IPAddress;

			ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			ev.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			ev.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			ev.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			ev.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				// アプリケーションにイベントを投げる
				ev.Report = Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);
				base.OnEventNotifyCompleteSetApplicationInfo(this, ev);
			}
			catch (Exception ex)
			{
				// The log line adds the exception source and the declaring type and method name
				// taken from TargetSite.
				CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}

		#endregion // OnEventNotifyCompleteSetApplicationInfo

		#region GetNackResultByApplicationError

		/// <summary>
		/// アプリケーションエラーによるNackレスポンスを戻します。
		/// </summary>
		/// <param name="description">description</param>
		/// <returns>Result</returns>
		private MessageLink4_11Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
		{
			// Builds the fallback NACK. ResultInfo "2" and ErrorInfo.Code "1" are fixed, and the
			// caller's description is appended after the "[Detail]" marker of a generic message.
			MessageLink4_11Library.IF.Common.ResultNS.Result result = new MessageLink4_11Library.IF.Common.ResultNS.Result();
			result.ResultInfo = "2";
			result.ErrorInfo = new MessageLink4_11Library.IF.Common.ResultNS.ErrorInfo();
			result.ErrorInfo.Code = "1";
			result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

			return result;
		}

		#endregion // GetNackResultByApplicationError

		#region CheckNackResultByApplication

		/// <summary>
		/// アプリケーションエラーによるNackの補正
		/// </summary>
		/// <param name="result">result</param>
		/// <returns>Result</returns>
		protected MessageLink4_11Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageLink4_11Library.IF.Common.ResultNS.Result result)
		{
			// The result object passed in is changed in place and returned. Any ResultInfo other
			// than "2" passes through untouched.
			if (result.ResultInfo == "2")
			{
				result.ErrorInfo.Code = "1";
			}
			return result;
		}

		#endregion // CheckNackResultByApplication

		#endregion // EventControl
	}
}
