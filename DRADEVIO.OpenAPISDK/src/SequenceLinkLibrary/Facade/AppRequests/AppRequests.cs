/*
 * Defines the outgoing application-to-device request that stores or removes web service access
 * information on a SequenceLink device. LinkAppRequest gives each request its own client protocol
 * tagged with the SequenceLink application type, plus a slot for the negative acknowledgement of
 * the last send. StoreWebServiceAccessInfo is filled through its properties or through Parse. Send
 * then opens a link client for the given address, applies the protocol and hands the request to
 * that client. ToReqSetApplicationInfo and Parse convert between the properties and the
 * ReqSetApplicationInfo interface message, and only Register requests carry a file.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Clients;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers.Handlers.MessageHandlers.Dependency;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Dependency;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Handlers;
using TYPE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests
{
    /// <summary>
    /// Base for requests the application sends to a device. The constructor fills the protocol, and
    /// Send in the subclass reads its FunctionVersion.ApplicationType to choose which client to
    /// create.
    /// </summary>
    public abstract class LinkAppRequest : IAppRequest
    {
        /// <summary>
        /// Holds the error from the most recent failed Send and is null otherwise; m_HasNackError
        /// is kept in step with it so callers can test the flag before reading the error.
        /// </summary>
        protected NackError m_NackError;
        protected string m_MessageName;
        protected OpenAPIClientProtocol m_ClientProtocol;
        protected bool m_HasNackError;

        /// <summary>
        /// Creates an instance of LinkAppRequest class.
        /// </summary>
        /// <remarks>
        /// The properties of LinkAppRequest class is set to the shared default value.
        /// </remarks>
        public LinkAppRequest()
        {
            m_ClientProtocol = new OpenAPIClientProtocol();
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.SequenceLink;
            m_HasNackError = false;
        }

        public NackError NackError
        {
            get { return m_NackError; }
        }

        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }

        public OpenAPIClientProtocol ClientProtocol
        {
            get { return m_ClientProtocol; }
        }


        public bool HasNackError
        {
            get { return m_HasNackError; }
        }

    }

    /// <summary>
    /// Send, ToReqSetApplicationInfo and Parse all work on the same set of fields, so values set
    /// through the properties or parsed from a message are the ones that get sent.
    /// </summary>
    public class StoreWebServiceAccessInfo : LinkAppRequest
    {
        private int m_ApplicationNo;
        private string m_GUID;
        private string m_UserName;
        private OperationType m_OperationType;
        private string m_FileName;
        private System.IO.Stream m_FileStream;
        private ReqSetApplicationInfo m_BaseObject;
        private string m_IPAddress;

        public StoreWebServiceAccessInfo()
        {
            m_MessageName = "AppReqExtSetApplicationInfo";
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.SequenceLink;
            m_UserName = string.Empty;
            m_GUID = string.Empty;
        }

        /// <summary>
        /// Returns true when the client accepts the request and false when the device answers with
        /// a nack, in which case NackError and HasNackError describe it. Any other exception from
        /// client creation or the send reaches the caller.
        /// </summary>
        public bool Send(string address, string adminpassword)
        {
            m_IPAddress = address;
            // Clearing the previous result first keeps a nack from an earlier call from being
            // reported after a later call succeeds.
            m_NackError = null;
            m_HasNackError = false;

            LinkClient client;

            // ClientProtocol is exposed publicly and can be changed after construction, so an
            // application type other than SequenceLink is rejected here before any client is
            // created.
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.SequenceLink:
                    client = LinkClientManager.CreateLinkClient(address);
                    break;
                default:
                    throw new System.InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The protocol has to be applied before SetApplicationInfo so the message goes out
            // with this request's function version.
            client.SetClientProtocol(ClientProtocol);

            try
            {
                // The client receives this whole object together with the admin password.
                client.SetApplicationInfo(this, adminpassword);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a new message from the current fields on each call and does not reuse BaseObject.
        /// ApplicationNo is sent as decimal text, so 12 becomes "12".
        /// </summary>
        public ReqSetApplicationInfo ToReqSetApplicationInfo()
        {
            ReqSetApplicationInfo result = new ReqSetApplicationInfo();

            result.ApplicationRegistration = new ApplicationRegistration();
            result.ApplicationRegistration.No = this.m_ApplicationNo.ToString();

            result.User = new User();
            result.User.GUID = m_GUID;
            result.User.Name = m_UserName;

            // Register sends operation value "1" along with the file name and stream. Every other
            // OperationType sends "2" and no file data, even if FileName or FileStream has been
            // set.
            if (m_OperationType == OperationType.Register)
            {
                result.SetOperationRequest = new SetOperationRequest();
                result.SetOperationRequest.Value = "1";
                result.FileName = m_FileName;
                // With no stream set, FileStream on the message is left unassigned rather than
                // being set to null explicitly.
                if (m_FileStream != null)
                {
                    result.FileStream = m_FileStream;
                }
            }
            else
            {
                result.SetOperationRequest = new SetOperationRequest();
                result.SetOperationRequest.Value = "2";
            }

            return result;
        }

        /// <summary>
        /// Copies only the sections present in source, so a missing section leaves the earlier
        /// value of that field in place. BaseObject is assigned first and keeps source even if a
        /// later conversion throws.
        /// </summary>
        public void Parse(ReqSetApplicationInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                // Convert.ToInt32 turns a null number into 0 and throws FormatException for text
                // that is not an integer, for example "A1".
                m_ApplicationNo = System.Convert.ToInt32(source.ApplicationRegistration.No);
            }

            if (source.SetOperationRequest != null)
            {
                // The numeric text is cast straight to OperationType without a range check, so an
                // unlisted number produces an enum value that ToReqSetApplicationInfo treats as a
                // non-Register operation.
                m_OperationType = (OperationType)System.Convert.ToInt32(source.SetOperationRequest.Value);
            }

            if (source.User != null)
            {
                m_UserName = source.User.Name;
                m_GUID = source.User.GUID;
            }
            // FileName and FileStream are overwritten only when the source supplies them, so
            // values set earlier survive a message that has no file.
            if (source.FileName != null)
            {
                m_FileName = source.FileName;
            }
            if (source.FileStream != null)
            {
                m_FileStream = source.FileStream;
            }

        }

        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        public ReqSetApplicationInfo BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value;}
        }

        public string GUID
        {
            get { return this.m_GUID; }
            set { this.m_GUID = value;}
        }

        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        public OperationType OperationType
        {
            get { return this.m_OperationType; }
            set { this.m_OperationType = value; }
        }

        public System.IO.Stream FileStream
        {
            get { return this.m_FileStream; }
            set { this.m_FileStream = value; }
        }

        public string FileName
        {
            get { return this.m_FileName; }
            set { this.m_FileName = value; }
        }

    }

}
