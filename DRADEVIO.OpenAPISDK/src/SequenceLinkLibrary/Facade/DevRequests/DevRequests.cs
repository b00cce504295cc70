/*
 * Models the device-originated request that asks the application for web service access
 * information. LinkDevRequest holds the session, node, MAC and message-name fields shared by
 * device requests. WebServiceAccessInfoRequest fills them from a ReqGetApplicationInfo message in
 * its constructor and can rebuild an equivalent message from its current fields.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Clients;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers.Handlers.MessageHandlers.Dependency;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Dependency;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Handlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    /// <summary>
    /// Subclasses fill the protected fields when they parse. Only SessionID, MfpNode and the
    /// message name are exposed here, and all three are read-only.
    /// </summary>
    public abstract class LinkDevRequest : IDevRequest
    {
        /// <summary>
        /// No public getter exposes the device ID. It only comes back out through a subclass's
        /// conversion back to a message.
        /// </summary>
        protected string m_MacAddress;
        protected string m_SessionID;
        protected string m_MfpNode;
        protected string m_MessageName;

        public string SessionID
        {
            get { return m_SessionID; }
        }

        public string MfpNode
        {
            get { return m_MfpNode; }
        }

        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }

        public LinkDevRequest()
        {
        }
    }


    public class WebServiceAccessInfoRequest : LinkDevRequest
    {
        private string m_GUID;
        private string m_UserName;
        private ReqGetApplicationInfo m_BaseObject;

        /// <summary>
        /// Parsing in the constructor means a null request throws ArgumentNullException, and the
        /// object is never built without its source message.
        /// </summary>
        public WebServiceAccessInfoRequest(ReqGetApplicationInfo request)
        {
            m_MessageName = "DevReqExtGetApplicationInfo";
            this.Parse(request);
        }

        /// <summary>
        /// Rebuilds the message from the fields, so changes made through GUID or UserName appear in
        /// the result while BaseObject still holds the original message.
        /// </summary>
        public ReqGetApplicationInfo ToReqGetApplicationInfo()
        {
            ReqGetApplicationInfo result = new ReqGetApplicationInfo();
            result.DeviceInformation = new DeviceInformation();
            result.DeviceInformation.DeviceID = m_MacAddress;

            result.ApplicationRegistration = new ApplicationRegistration();
            result.ApplicationRegistration.Node = m_MfpNode;

            result.User = new User();
            result.User.Name = m_UserName;
            result.User.GUID = m_GUID;

            return result;
        }

        /// <summary>
        /// Missing sections leave the matching fields untouched, which on a new instance means
        /// null.
        /// </summary>
        public void Parse(ReqGetApplicationInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.User != null)
            {
                m_UserName = source.User.Name;
                m_GUID = source.User.GUID;
            }
        }

        public string GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }

        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        public ReqGetApplicationInfo BaseObject
        {
            get { return this.m_BaseObject; }
        }
    }
}
