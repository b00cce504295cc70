/*
 * Five facade types for session messages between a printer and the application: connect and
 * authenticate requests, a response for each, and a disconnect report. The request and report
 * types copy the device ID, session ID and application node out of the incoming message, skipping
 * null levels. They keep the message itself as a read-only BaseObject. The response types start
 * empty. The application fills Result and its own fields, ToResConnect or ToResAuthenticate builds
 * the outgoing message, and Parse reads such a message back. The session ID a connect response
 * returns comes from the response object, not from the request.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// A printer opens a session with the application (DevReqExtConnect), in the shape of the function limitation
    /// request beside it.
    /// </summary>
    public class SessionBeginRequest : GeneralBrowserDevRequest
    {
        private ReqConnect m_BaseObject;

        /// <summary>
        /// Parse runs inside the constructor, so a null source throws ArgumentNullException before
        /// the object exists.
        /// </summary>
        public SessionBeginRequest(ReqConnect source)
        {
            this.m_MessageName = "DevReqExtConnect";
            Parse(source);
        }

        /// <summary>
        /// Parse is public and overwrites fields only for parts that are present. Values from an
        /// earlier message survive if a later one lacks that part.
        /// </summary>
        public void Parse(ReqConnect source)
        {
            if (source == null)
            { throw new ArgumentNullException("source"); }
            this.m_BaseObject = source;
            if (source.DeviceInformation != null)
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            if (source.Session != null)
                this.m_SessionID = source.Session.ID;
            if (source.ApplicationRegistration != null)
                this.m_MfpNode = source.ApplicationRegistration.Node;
        }

        /// <summary>
        /// Read-only here, unlike the settable BaseObject of the response classes.
        /// </summary>
        public ReqConnect BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>The application's answer to a session request (DevResExtConnect).</summary>
    public class SessionBeginResponse : GeneralBrowserDevResponse
    {
        private ResConnect m_BaseObject;

        public SessionBeginResponse()
        {
            this.m_MessageName = "DevResExtConnect";
        }

        /// <summary>The session ID the application gives the session; when empty, the SDK numbers it.</summary>
        public string SessionID { get; set; }

        /// <summary>
        /// Result comes first, then the Session is added only on success, so a failed connect
        /// response has no Session at all.
        /// </summary>
        public ResConnect ToResConnect()
        {
            ResConnect resCon = new ResConnect();
            resCon.Result = this.ToResult();
            // The session goes back only on success, as the Scan library's connect response has it.
            if (this.Result)
            {
                resCon.Session = new IF.Common.SessionNS.Session();
                // Copied as is, so a SessionID the application never set goes out as null.
                resCon.Session.ID = this.SessionID;
            }
            return resCon;
        }

        /// <summary>
        /// Only Result is read back; the Session of the source is ignored, so SessionID is
        /// unchanged after Parse.
        /// </summary>
        public void Parse(ResConnect source)
        {
            if (source == null)
            { throw new ArgumentNullException("source"); }
            this.m_BaseObject = source;
            if (source.Result != null)
                base.Parse(source.Result);
        }

        public ResConnect BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>A printer asks the application to authenticate its user (DevReqExtAuthenticate).</summary>
    public class ApplicationAuthenticateRequest : GeneralBrowserDevRequest
    {
        private ReqAuthenticate m_BaseObject;
        private string m_UserID;
        private string m_UserName;

        public ApplicationAuthenticateRequest(ReqAuthenticate source)
        {
            this.m_MessageName = "DevReqExtAuthenticate";
            Parse(source);
        }

        /// <summary>
        /// Same checks as SessionBeginRequest.Parse, with the user added; a null source throws
        /// ArgumentNullException.
        /// </summary>
        public void Parse(ReqAuthenticate source)
        {
            if (source == null)
            { throw new ArgumentNullException("source"); }
            this.m_BaseObject = source;
            if (source.DeviceInformation != null)
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            if (source.Session != null)
                this.m_SessionID = source.Session.ID;
            if (source.ApplicationRegistration != null)
                this.m_MfpNode = source.ApplicationRegistration.Node;
            // ID and Name are both taken from User when it is present; when it is absent, both
            // keep their earlier values.
            if (source.User != null)
            {
                this.m_UserID = source.User.ID;
                this.m_UserName = source.User.Name;
            }
        }

        public string UserID
        {
            get { return m_UserID; }
        }

        public string UserName
        {
            get { return m_UserName; }
        }

        public ReqAuthenticate BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>The application's answer to an authentication request (DevResExtAuthenticate): the user it accepts.</summary>
    public class ApplicationAuthenticateResponse : GeneralBrowserDevResponse
    {
        private ResAuthenticate m_BaseObject;

        public ApplicationAuthenticateResponse()
        {
            this.m_MessageName = "DevResExtAuthenticate";
        }

        public string UserID { get; set; }

        public string UserName { get; set; }

        public ResAuthenticate ToResAuthenticate()
        {
            ResAuthenticate res = new ResAuthenticate();
            res.Result = this.ToResult();
            // User is added only on success and only when at least one of the two is set. Example:
            // Result true with UserID "u1" and UserName null gives a User with ID "u1" and no
            // Name; Result false gives no User.
            if (this.Result && (this.UserID != null || this.UserName != null))
            {
                res.User = new IF.ResAuthenticateNS.User();
                res.User.ID = this.UserID;
                res.User.Name = this.UserName;
            }
            return res;
        }

        public void Parse(ResAuthenticate source)
        {
            if (source == null)
            { throw new ArgumentNullException("source"); }
            this.m_BaseObject = source;
            if (source.Result != null)
                base.Parse(source.Result);
            // Unlike ToResAuthenticate, User is read regardless of the result.
            if (source.User != null)
            {
                this.UserID = source.User.ID;
                this.UserName = source.User.Name;
            }
        }

        public ResAuthenticate BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>A printer reports that a session has ended (DevRptExtDisconnect).</summary>
    public class SessionEndReport : GeneralBrowserDevReport
    {
        private RptDisconnect m_BaseObject;
        /// <summary>
        /// The session ID lives in this class's own field and is exposed read-only through
        /// SessionID.
        /// </summary>
        private string m_SessionID;

        public SessionEndReport(RptDisconnect source)
        {
            this.m_MessageName = "DevRptExtDisconnect";
            // The message name is assigned first, but a null source still throws before any field
            // is copied.
            if (source == null)
            { throw new ArgumentNullException("source"); }
            this.m_BaseObject = source;
            if (source.DeviceInformation != null)
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            if (source.Session != null)
                this.m_SessionID = source.Session.ID;
            if (source.ApplicationRegistration != null)
                this.m_MfpNode = source.ApplicationRegistration.Node;
        }

        public string SessionID
        {
            get { return m_SessionID; }
        }

        public RptDisconnect BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
