using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Operation;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// Provides the contents to be passed to the event handler StartJobResponseReceived fired from StartScanJobRequest when get the response after the request is completed.
    /// </summary>
    public class StartScanJobResponseEventArgs : GeneralBrowserAppResponseEventArgs
    {
        /// <summary>
        /// The request corresponding to the response.
        /// </summary>
        private StartScanJobRequest m_StartScanJobRequest;

        /// <summary>
        /// The IP address of the device that received the response.
        /// </summary>
        private string m_IPAddress;

        /// <summary>
        /// Initializes an instance of the StartScanJobResponseEventArgs class.
        /// </summary>
        /// <param name="request">The request corresponding to the response.</param>
        public StartScanJobResponseEventArgs(StartScanJobRequest request)
        {
            // This name is shared with the print-job response, so it does not tell print and scan
            // apart.
            m_MessageName = "AppResExtStartJob";
            m_StartScanJobRequest = request;
            // Empty until SetIPAddress runs, so a handler that reads IPAddress before then gets an
            // empty string, not null.
            m_IPAddress = String.Empty;
        }

        /// <summary>
        /// Sets the device IP address.
        /// </summary>
        /// <param name="ipAddress">The device IP address.</param>
        internal void SetIPAddress(string ipAddress)
        {
            // Internal so the address can only be filled in from within this library. Any string
            // is accepted, including null, and replaces the earlier value.
            m_IPAddress = ipAddress;
        }

        /// <summary>
        /// The request corresponding to the response.
        /// </summary>
        public StartScanJobRequest StartScanJobRequest
        {
            get
            {
                // This is the constructor's request, kept so the handler knows which scan request
                // this response answers.
                return m_StartScanJobRequest;
            }
        }

        /// <summary>
        /// The IP address of the device that received the response.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
        }
    }
}
