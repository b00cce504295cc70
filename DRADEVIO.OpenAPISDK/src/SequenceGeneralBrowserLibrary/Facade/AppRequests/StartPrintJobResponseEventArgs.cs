using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Operation;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// Provides the contents to be passed to the event handler StartJobResponseReceived fired from StartPrintJobRequest when get the response after the request is completed.
    /// </summary>
    public class StartPrintJobResponseEventArgs : GeneralBrowserAppResponseEventArgs
    {
        /// <summary>
        /// The request corresponding to the response.
        /// </summary>
        private StartPrintJobRequest m_StartPrintJobRequest;

        /// <summary>
        /// The IP address of the device that received the response.
        /// </summary>
        private string m_IPAddress;

        /// <summary>
        /// Initializes an instance of the StartPrintJobResponseEventArgs class.
        /// </summary>
        /// <param name="request">The request corresponding to the response.</param>
        public StartPrintJobResponseEventArgs(StartPrintJobRequest request)
        {
            // Both print and scan responses use the same message name, so it cannot tell them
            // apart; use the request type or this class to know which job was started.
            m_MessageName = "AppResExtStartJob";
            m_StartPrintJobRequest = request;
            // Starts empty rather than null, so IPAddress reads as an empty string until
            // SetIPAddress is called.
            m_IPAddress = String.Empty;
        }

        /// <summary>
        /// Sets the device IP address.
        /// </summary>
        /// <param name="ipAddress">The device IP address.</param>
        internal void SetIPAddress(string ipAddress)
        {
            // Only code in this assembly can set the address, so handlers see it as read-only. The
            // value is stored as given, with no check for null or format.
            m_IPAddress = ipAddress;
        }

        /// <summary>
        /// The request corresponding to the response.
        /// </summary>
        public StartPrintJobRequest StartJobRequest
        {
            get
            {
                // Returns the same request object passed to the constructor, which lets a handler
                // match the response to its own request.
                return m_StartPrintJobRequest;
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
