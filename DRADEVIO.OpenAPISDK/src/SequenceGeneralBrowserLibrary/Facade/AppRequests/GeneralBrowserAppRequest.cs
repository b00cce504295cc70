/*
 * Holds the shared state of general-browser app requests: the constructor builds a client protocol
 * tagged with the general-browser application type and clears the error flag, and the read-only
 * IAppRequest properties expose protected fields that subclasses can set.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    public abstract class GeneralBrowserAppRequest:IAppRequest
    {
        /// <summary>
        /// Stays null unless a subclass assigns it, so callers should check HasNackError first.
        /// </summary>
        protected NackError m_NackError;
        /// <summary>
        /// Null until a subclass assigns it.
        /// </summary>
        protected string m_MessageName;
        protected OpenAPIClientProtocol m_ClientProtocol;
        protected bool m_HasNackError;

        public GeneralBrowserAppRequest()
        {
            m_ClientProtocol = new OpenAPIClientProtocol();
            // A subclass that replaces m_ClientProtocol loses this application type.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.GENERALBROWSER;
            m_HasNackError = false;
        }

        #region IAppRequest interface
        /// <summary>
        /// Indicate error information in response
        /// </summary>
        public NackError NackError
        {
            get { return m_NackError; }
        }

        /// <summary>
        /// Name of message
        /// </summary>
        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }

        /// <summary>
        /// Client protocol
        /// </summary>
        public OpenAPIClientProtocol ClientProtocol
        {
            get { return m_ClientProtocol; }
        }

        /// <summary>
        /// Is true when error
        /// </summary>
        public bool HasNackError
        {
            get { return m_HasNackError; }
        }
        #endregion
    }
}
