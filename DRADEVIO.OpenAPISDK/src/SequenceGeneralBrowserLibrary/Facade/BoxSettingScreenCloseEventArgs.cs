using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// Define the event returned when the response to box setting screen close request is received.
    /// </summary>
    public class BoxSettingScreenCloseEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        #region private members
        private BoxSettingScreenCloseRequest m_Request;
        private BoxSettingScreenCloseResponse m_Response;
        #endregion

        #region constructors
        /// <summary>
        /// Initialize a new instance of the BoxSettingScreenCloseEventArgs class.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="macAddress">MAC Address</param>
        /// <param name="functionVersion">Function version of the device.</param>
        /// <param name="request">Request object.</param>
        /// <param name="applicationSetting">Setting value used to connect in general browser.</param>
        public BoxSettingScreenCloseEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqCloseScreen request, GeneralBrowserApplicationSettingInfo applicationSetting)
            : base(ipAddress, macAddress, functionVersion, applicationSetting)
		{
            // The device request is wrapped once here; Request returns this same wrapper on every
            // access.
            m_Request = new BoxSettingScreenCloseRequest(request);
            // An empty response is created up front so handlers can fill it in; Response is
            // read-only, so this instance is the only one the event carries.
            m_Response = new BoxSettingScreenCloseResponse();
		}
        #endregion

        #region public members

        /// <summary>
        /// Indicate the request for device.
        /// </summary>
        public BoxSettingScreenCloseRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        /// <summary>
        /// Indicate the response for device.
        /// </summary>
        public BoxSettingScreenCloseResponse Response
        {
            get
            {
                return m_Response;
            }
        }
        #endregion
    }
}
