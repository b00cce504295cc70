using System;
using DRADEVIO.OpenAPISDK.Common.TransmitterNS;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.MessageScan4_6Library {
	/// <summary>
	///  Base class for Event handle.
	/// </summary>
	///
	/// <remarks>
	/// Base class for Event handle.
	/// </remarks>
	[Serializable]
	public class DevExtEventArgs : OpenAPIEventArgs
	{
	}

	/// <summary>
	/// Called when an error occurs.
	/// </summary>
	///
	/// <remarks>
	/// Called when an error occurs.
	/// </remarks>
	[Serializable]
	public class DevExtErrorEventArgs : OpenAPIErrorEventArgs
	{
	}

	/// <summary>
	///  DevExt Connect Event handle class.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Connect Event handle class.
	/// </remarks>
	[Serializable]
	public class DevExtConnectEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtConnectNS.DevReqExtConnect Request;
	    public IF.DevResExtConnectNS.DevResExtConnect Response;
	}

	/// <summary>
	///  DevExt Disconnect Event handle class.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Disconnect Event handle class.
	/// </remarks>
	[Serializable]
	public class DevExtDisconnectEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
	}

	/// <summary>
	///  DevExt Event handle class for job status.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for job status.
	/// </remarks>
	[Serializable]
	public class DevExtJobStatusEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
	}

	/// <summary>
	///  DevExt Event handle class for NotifyCloseScreen.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for NotifyCloseScreen.
	/// </remarks>
	[Serializable]
	public class DevExtNotifyCloseScreenEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
	}

	/// <summary>
	///  DevExt Event handle class for NotifyOperationScreen.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for NotifyOperationScreen.
	/// </remarks>
	[Serializable]
	public class DevExtNotifyScreenDataEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData Request;
	    public IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData Response;
	}

	/// <summary>
	///  DevExt Event handle class for GetData.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for GetData.
	/// </remarks>
	[Serializable]
	public class DevExtGetDataEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtGetDataNS.DevReqExtGetData Request;
	    public IF.DevResExtGetDataNS.DevResExtGetData Response;
		/// <summary>
		/// Request message data.
		/// </summary>
		///
		/// <remarks>
		/// Request message data.
		/// </remarks>
		public SDKMessageScan4_6Library.IF.DevExtReceiveData GetMessageInformationData = null;
	}

	/// <summary>
	///  DevExt Event handle class for Authenticate.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for Authenticate.
	/// </remarks>
	[Serializable]
	public class DevExtAuthenticateEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
	    public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
		/// <summary>
		/// Request message data.
		/// </summary>
		///
		/// <remarks>
		/// Request message data.
		/// </remarks>
		public SDKMessageScan4_6Library.IF.DevExtReceiveData GetMessageInformationData = null;
	}

	/// <summary>
	///  DevExt Event handle class for GetScreen.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for GetScreen.
	/// </remarks>
	[Serializable]
	public class DevExtGetScreenEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;
	    public IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
		/// <summary>
		/// Request message data.
		/// </summary>
		///
		/// <remarks>
		/// Request message data.
		/// </remarks>
		public SDKMessageScan4_6Library.IF.DevExtReceiveData GetMessageInformationData = null;

		/// <summary>
		/// GetScreen operation result.
		/// </summary>
		///
		/// <remarks>
		/// GetScreen operation result.
		/// </remarks>
		public String ResultCode = null;

		/// <summary>
		/// GetScreen operation result message.
		/// </summary>
		///
		/// <remarks>
		/// GetScreen operation result message.
		/// </remarks>
		public String ResultMessage = null;
	}

	/// <summary>
	///  DevExt Event handle class for GetControlData.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for GetControlData.
	/// </remarks>
	[Serializable]
	public class DevExtGetControlDataEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtGetControlDataNS.DevReqExtGetControlData Request;
	    public IF.DevResExtGetControlDataNS.DevResExtGetControlData Response;
		/// <summary>
		/// Request message data.
		/// </summary>
		///
		/// <remarks>
		/// Request message data.
		/// </remarks>
		public SDKMessageScan4_6Library.IF.DevExtReceiveData GetMessageInformationData = null;
	}

	/// <summary>
	///  DevExt Event handle class for ConfirmSetting.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for ConfirmSetting.
	/// </remarks>
	[Serializable]
	public class DevExtConfirmSettingEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting Request;
	    public IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting Response;
		/// <summary>
		/// Request message data.
		/// </summary>
		///
		/// <remarks>
		/// Request message data.
		/// </remarks>
		public SDKMessageScan4_6Library.IF.DevExtReceiveData GetMessageInformationData = null;
	}
	/// <summary>
	///  DevExt Event handle class for GetApplicationConfiguration.
	/// </summary>
	///
	/// <remarks>
	/// DevExt Event handle class for GetApplicationConfiguration.
	/// </remarks>
	[Serializable]
	public class DevExtGetApplicationConfigurationEventArgs : DevExtEventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration Request;
	    public IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration Response;
		/// <summary>
		/// Request message data.
		/// </summary>
		///
		/// <remarks>
		/// Request message data.
		/// </remarks>
		public SDKMessageScan4_6Library.IF.DevExtReceiveData GetMessageInformationData = null;
	}
	/// <summary>
	/// Event handle class for Connect.
	/// </summary>
	///
	/// <remarks>
	/// Event handle class for Connect.
	/// </remarks>
	public delegate void ConnectEventHandler(Object sender, DevExtConnectEventArgs e);

	/// <summary>
	/// Event handle class for Disconnect.
	/// </summary>
	///
	/// <remarks>
	/// Event handle class for Disconnect.
	/// </remarks>
	public delegate void DisconnectEventHandler(Object sender, DevExtDisconnectEventArgs e);

	/// <summary>
	/// Event handle class for JobStatus.
	/// </summary>
	///
	/// <remarks>
	/// Event handle class for JobStatus.
	/// </remarks>
	public delegate void JobStatusEventHandler(Object sender, DevExtJobStatusEventArgs e);

	/// <summary>
	/// Close Event handle class for GetData.
	/// </summary>
	///
	/// <remarks>
	/// Close Event handle class for GetData.
	/// </remarks>
	public delegate void NotifyCloseScreenEventHandler(Object sender, DevExtNotifyCloseScreenEventArgs e);

	/// <summary>
	/// Screen data Event handle class for GetData.
	/// </summary>
	///
	/// <remarks>
	/// Screen data Event handle class for GetData.
	/// </remarks>
	public delegate void NotifyScreenDataEventHandler(Object sender, DevExtNotifyScreenDataEventArgs e);

	/// <summary>
	/// OpenAPI operation event handle class for  GetData.
	/// </summary>
	///
	/// <remarks>
	/// OpenAPI operation event handle class for  GetData.
	/// </remarks>
	public delegate void GetDataEventHandler(Object sender, DevExtGetDataEventArgs e);

	/// <summary>
	/// OpenAPI operation event handle class for  Authenticate.
	/// </summary>
	///
	/// <remarks>
	/// OpenAPI operation event handle class for  Authenticate.
	/// </remarks>
	public delegate void AuthenticateEventHandler(Object sender, DevExtAuthenticateEventArgs e);

	/// <summary>
	/// OpenAPI operation event handle class for  GetScreen.
	/// </summary>
	///
	/// <remarks>
	/// OpenAPI operation event handle class for  GetScreen.
	/// </remarks>
	public delegate void GetScreenEventHandler(Object sender, DevExtGetScreenEventArgs e);

	/// <summary>
	/// OpenAPI operation event handle class for  GetControlData.
	/// </summary>
	///
	/// <remarks>
	/// OpenAPI operation event handle class for  GetControlData.
	/// </remarks>
	public delegate void GetControlDataEventHandler(Object sender, DevExtGetControlDataEventArgs e);

	/// <summary>
	/// OpenAPI operation event handle class for  ConfirmSetting.
	/// </summary>
	///
	/// <remarks>
	/// OpenAPI operation event handle class for  ConfirmSetting.
	/// </remarks>
	public delegate void ConfirmSettingEventHandler(Object sender, DevExtConfirmSettingEventArgs e);
	/// <summary>
	/// OpenAPI operation event handle class for  GetApplicationConfiguration.
	/// </summary>
	///
	/// <remarks>
	/// OpenAPI operation event handle class for  GetApplicationConfiguration.
	/// </remarks>
	public delegate void GetApplicationConfigurationEventHandler(Object sender, DevExtGetApplicationConfigurationEventArgs e);
}
