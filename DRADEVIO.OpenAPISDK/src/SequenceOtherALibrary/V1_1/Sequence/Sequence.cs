/*
 * Runs the version 1.1 device operations for the SDK by building message requests, sending them
 * through m_Main and folding each returned status into one SDK status. The constructor keeps the
 * login settings in m_AppReqExtLogin, and only Login reads them, to authenticate. GetDeviceInfo
 * and Confirm each send a single request. GetCounterData logs in, sends the counter request with
 * the returned auth key, and logs out in a finally block. Every public method starts from a "1"
 * status, merges results through AddErrorInfo, and converts a response only while that status is
 * still "1".
 */
using System;
using i_Unit1 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtLoginNS;
using i_Unit2 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.DeviceLoginSettingNS;
using i_Unit3 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS;
using o_Unit2 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtLogoutNS;
using o_Unit3 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtConfirmNS;
using o_Unit4 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtGetDeviceInfoNS;
using o_Unit5 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtLoginNS;
using o_Unit6 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtLogoutNS;
using o_Unit7 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS;
using o_Unit8 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS;
using o_Unit9 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS;
using o_Unit10 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS;
using o_Unit11 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS;
using RequestParameter1 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtConfirmNS;
using RequestParameter2 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtGetCounterDataNS;
using RequestParameter3 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtGetDeviceInfoNS;
using ResponseParameter1 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtGetCounterDataNS;
using Unit1 = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library;
using Unit2 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Sequence
{
	internal class Sequence : SequenceManager
	{

		/// <summary>
		/// Main manager
		/// </summary>
		private Unit1.MainControlManager m_Main;

		/// <summary>
		/// IF for the Login Method of Extend Function Control
		/// </summary>
		private i_Unit1.AppReqExtLogin m_AppReqExtLogin;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="main">Main control</param>
		/// <param name="loginParam">Login setting information</param>
		public Sequence(Unit1.MainControlManager main, i_Unit2.DeviceLoginSetting loginParam)
		{
			// When loginParam is null, m_AppReqExtLogin stays null and any later Login throws. The
			// same holds for a null OperatorInfo, which Login also rejects.
			m_Main = main;
			if (loginParam != null) 
			{
				m_AppReqExtLogin = new i_Unit1.AppReqExtLogin();
				if (loginParam.OperatorInfo != null) 
				{
					m_AppReqExtLogin.OperatorInfo = new i_Unit1.OperatorInfo();
					// User name and password are copied one by one into a new OperatorInfo, so
					// replacing loginParam.OperatorInfo later does not change the cached request.
					m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
					m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
				}
				m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
			}
		}

		/// <summary>
		/// Add error info
		/// </summary>
		/// <param name="errorInfo">Error informatison</param>
		/// <param name="statusInfo">Error informatison</param>
		private void AddErrorInfo(Unit1.IF.StatusInfoNS.StatusInfo errorInfo, ref o_Unit10.StatusInfo statusInfo)
		{
			// Only a non-"1" device status is merged, its errors when it has an error list, so a
			// success or a null status leaves the caller's status untouched and "1" stays in place.
			if (errorInfo != null
				&& errorInfo.TotalStatus != "1")
			{
				// The device's status replaces the caller's status, so the last failing call
				// decides TotalStatus, while error entries add up across calls. For example, when
				// both the counter request and the logout fail, the logout's status is kept and
				// the error lists of both are returned.
				statusInfo.TotalStatus = errorInfo.TotalStatus;
				if (errorInfo.ErrorInfoList == null
					|| errorInfo.ErrorInfoList.StatusErrorInfo == null)
				{
					// With no error list, the failing TotalStatus is still stored, but nothing is
					// added to the list.
					return;
				}
				if (statusInfo.ErrorInfoList == null)
				{
					statusInfo.ErrorInfoList = new o_Unit10.ErrorInfoList();
				}
				foreach (Unit1.IF.StatusInfoNS.StatusErrorInfo errInfo in errorInfo.ErrorInfoList.StatusErrorInfo)
				{
					Object fromValue = errInfo;
					Object toValue = new o_Unit10.StatusErrorInfo();
					// An entry that AToB cannot convert is dropped without any notice.
					if (new Unit2.CopyValue().AToB(fromValue, ref toValue))
					{
						o_Unit10.StatusErrorInfo statusErrInfo = ((o_Unit10.StatusErrorInfo)toValue).Clone();
						statusInfo.ErrorInfoList.Add(statusErrInfo);
					}
				}
			}
		}

		/// <summary>
		/// Executes the Login Method of Extend Function Control
		/// </summary>
		/// <param name="authKey">Authentication key</param>
		/// <returns>StatusInfo structure</returns>
		private Unit1.IF.StatusInfoNS.StatusInfo Login(
			ref string authKey)
		{
			// Login情報なし
			if (m_AppReqExtLogin == null)
			{
				// The checks run in this order, and the first missing field throws before any
				// device request is sent. Inside GetCounterData the finally block still runs, and
				// Logout with a null key does nothing.
				throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
			}
			if (m_AppReqExtLogin.OperatorInfo == null)
			{
				throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
			}
			if (m_AppReqExtLogin.OperatorInfo.UserName == null)
			{
				throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
			}
			if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
			{
				throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
			}
			if (m_AppReqExtLogin.DeviceLock == null)
			{
				throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
			}

			// Setting parameter for request to device
			i_Unit1.AppReqExtLogin AppReqExtLoginIn = m_AppReqExtLogin;
			// AppReqExtLoginIn refers to the cached object itself, so each login writes the
			// current function version onto m_AppReqExtLogin.
			AppReqExtLoginIn.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// Output parameter
			o_Unit5.AppResExtLogin AppResExtLoginOut = new o_Unit5.AppResExtLogin();
			Unit1.IF.StatusInfoNS.StatusInfo statusInfoOut = m_Main.AppReqExtLogin(AppReqExtLoginIn, ref AppResExtLoginOut);

			// The auth key is taken only on success. Otherwise authKey stays null, and Logout then
			// skips the device call.
			if (statusInfoOut.TotalStatus == "1")
			{
				authKey = AppResExtLoginOut.OperatorInfo.AuthKey;
			}

			return statusInfoOut;
		}

		/// <summary>
		/// Executes the Logout Method of Extend Function Control
		/// </summary>
		/// <param name="authKey">Authentication key</param>
		/// <returns>StatusInfo structure</returns>
		private Unit1.IF.StatusInfoNS.StatusInfo Logout(string authKey)
		{
			// A null key means no login succeeded. The null result is ignored by AddErrorInfo, so
			// the caller's status stays as it was.
			if (authKey == null)
			{
				return null;
			}

			// Input parameter
			o_Unit2.AppReqExtLogout AppReqExtLogoutIn = new o_Unit2.AppReqExtLogout();

			// Output parameter
			o_Unit6.AppResExtLogout AppResExtLogoutOut = new o_Unit6.AppResExtLogout();


			// Setting parameter for request to device
			AppReqExtLogoutIn.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			// The logout identifies the session only by the key that Login returned.
			AppReqExtLogoutIn.OperatorInfo = new o_Unit2.OperatorInfo();
			AppReqExtLogoutIn.OperatorInfo.AuthKey = authKey;

			return m_Main.AppReqExtLogout(AppReqExtLogoutIn, ref AppResExtLogoutOut);
		}

		/// <summary>
		/// Executes the GetDeviceInfo Method of Extend Function Control
		/// </summary>
		/// <param name="deviceInfo">Device information</param>
		/// <returns>StatusInfo structure</returns>
		public override o_Unit10.StatusInfo GetDeviceInfo(
			ref o_Unit8.DeviceInfo deviceInfo)
		{
			o_Unit10.StatusInfo statusInfoIn = new o_Unit10.StatusInfo();
			// Starts as success, so a null or "1" device status leaves it at "1".
			statusInfoIn.TotalStatus = "1";
			Unit1.IF.StatusInfoNS.StatusInfo statusInfoOut = null;

			// Input parameter
			RequestParameter3.AppReqExtGetDeviceInfo AppReqExtGetDeviceInfoIn = new RequestParameter3.AppReqExtGetDeviceInfo();

			// Output parameter
			o_Unit4.AppResExtGetDeviceInfo AppResExtGetDeviceInfoOut = new o_Unit4.AppResExtGetDeviceInfo();

			AppReqExtGetDeviceInfoIn.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			statusInfoOut = m_Main.AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfoIn, ref AppResExtGetDeviceInfoOut);

			AddErrorInfo(statusInfoOut, ref statusInfoIn);

			// On failure the caller's deviceInfo is left unchanged.
			if (statusInfoIn.TotalStatus == "1")
			{
				deviceInfo = new Unit2.DeviceInfoParameter().ToResSdkIF(AppResExtGetDeviceInfoOut);
			}

			return statusInfoIn;
		}

		/// <summary>
		/// Executes the Confirm Method of Extend Function Control
		/// </summary>
		public override o_Unit10.StatusInfo Confirm(
			o_Unit9.ReqConfirm reqConfirm,
			ref i_Unit3.ResConfirm resConfirm)
		{
			var statusInfoIn = new o_Unit10.StatusInfo();
			statusInfoIn.TotalStatus = "1";
			Unit1.IF.StatusInfoNS.StatusInfo statusInfoOut = null;

			Unit2.ConfirmParameter unitConfirm = new Unit2.ConfirmParameter();

			// The same ConfirmParameter instance builds the request and later converts the
			// response.
			RequestParameter1.AppReqExtConfirm AppReqExtConfirmIn = unitConfirm.ToReqMessage(reqConfirm);
			o_Unit3.AppResExtConfirm AppResExtConfirmOut = new o_Unit3.AppResExtConfirm();

			AppReqExtConfirmIn.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			statusInfoOut = m_Main.AppReqExtConfirm(AppReqExtConfirmIn, ref AppResExtConfirmOut);

			AddErrorInfo(statusInfoOut, ref statusInfoIn);

			// On failure the caller's resConfirm is left unchanged.
			if (statusInfoIn.TotalStatus == "1")
			{
				resConfirm = unitConfirm.ToResSdkIF(AppResExtConfirmOut);
			}

			return statusInfoIn;
		}

		/// <summary>
		/// Executes the GetCounterData Method of Extend Function Control
		/// </summary>
		/// <param name="reqGetCounterData">GetCounterData request message</param>
		/// <param name="resGetCounterData">GetCounterData response message</param>
		/// <returns>StatusInfo structure</returns>
		public override o_Unit10.StatusInfo GetCounterData(
			o_Unit11.ReqGetCounterData reqGetCounterData, 
			ref o_Unit7.ResGetCounterData resGetCounterData)
		{
			var statusInfoIn = new o_Unit10.StatusInfo();
			statusInfoIn.TotalStatus = "1";
			Unit1.IF.StatusInfoNS.StatusInfo statusInfoOut = null;
			// Stays null unless Login succeeds, and that is what Logout in the finally block
			// checks.
			string authKey = null;

			try
			{
				// Execute Login
				statusInfoOut = Login(ref authKey);
				AddErrorInfo(statusInfoOut, ref statusInfoIn);

				// The counter request is sent only when the login left the status at "1".
				if (statusInfoIn.TotalStatus == "1")
				{
					Unit2.GetCounterDataParameter unitCounter = new Unit2.GetCounterDataParameter();
					RequestParameter2.AppReqExtGetCounterData AppReqExtGetCounterDataIn = unitCounter.ToReqMessage(reqGetCounterData);
					ResponseParameter1.AppResExtGetCounterData AppResExtGetCounterDataOut = new ResponseParameter1.AppResExtGetCounterData();

					AppReqExtGetCounterDataIn.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
					AppReqExtGetCounterDataIn.OperatorInfo = new RequestParameter2.OperatorInfo();
					// Authenticates the counter request with the key from this call's own login.
					AppReqExtGetCounterDataIn.OperatorInfo.AuthKey = authKey;

					statusInfoOut = m_Main.AppReqExtGetCounterData(AppReqExtGetCounterDataIn, ref AppResExtGetCounterDataOut);
					AddErrorInfo(statusInfoOut, ref statusInfoIn);
					if (statusInfoIn.TotalStatus == "1")
					{
						resGetCounterData = unitCounter.ToResSdkIF(AppResExtGetCounterDataOut);
						// The FileStream of the converted response is written back onto the device
						// response object, so both hold the same stream.
						AppResExtGetCounterDataOut.FileStream = resGetCounterData.FileStream;
					}
				}
			}
			finally
			{
				// Logout execution
				statusInfoOut = Logout(authKey);
				AddErrorInfo(statusInfoOut, ref statusInfoIn);
			}

			return statusInfoIn;
		}

	}
}
