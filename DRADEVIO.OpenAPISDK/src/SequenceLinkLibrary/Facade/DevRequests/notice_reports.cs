/*
 * Wraps two device-originated messages about web service access information. One is the report
 * that the device has finished storing the information, and the other is the device's request to
 * have that information handed back. LinkDevReport mirrors the shared session, node and device-ID
 * fields used by requests. Each wrapper parses its interface message in the constructor, keeps the
 * message as BaseObject and exposes the decoded state through properties. Its To method rebuilds a
 * fresh message from the fields.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Clients;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Utility;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Dependency;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Handlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers.Handlers.MessageHandlers.Dependency;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Utility;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using Apsis = DRADEVIO.OpenAPISDK.SequenceLinkLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    /// <summary>
    /// Same shape as LinkDevRequest. Subclasses set the protected fields while parsing, and only
    /// SessionID, MfpNode and the message name are readable from outside.
    /// </summary>
    public abstract class LinkDevReport : IDevReport
    {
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

        public LinkDevReport() 
        { 
        }

    }


    /// <summary>
    /// Notify Event when restore web service accessed info has been transmitted to the Device.
    /// </summary>
    public class WebServiceAccessInfoStoreNotify : LinkDevReport
    {
        private bool m_WebServiceAccessInfoStoreResult;
        private RptNotifyCompleteSetApplicationInfo m_BaseObject;

        /// <summary>
        /// The constructor parses at once, so a null report throws ArgumentNullException.
        /// </summary>
        public WebServiceAccessInfoStoreNotify(RptNotifyCompleteSetApplicationInfo report)
        {
            m_MessageName = "DevRptExtNotifyCompleteSetApplicationInfo";
            Parse(report);
        }

        /// <summary>
        /// Emits only the device ID, node and state. Any other part of the parsed report is not
        /// carried over, apart from what BaseObject still holds.
        /// </summary>
        public RptNotifyCompleteSetApplicationInfo ToRptNotifyCompleteSetApplicationInfo()
        {
            RptNotifyCompleteSetApplicationInfo result = new RptNotifyCompleteSetApplicationInfo();

            // The types are namespace-qualified because the interface namespaces imported above
            // each declare their own DeviceInformation and ApplicationRegistration, so the short
            // names would be ambiguous.
            result.DeviceInformation = new IF.RptNotifyCompleteSetApplicationInfoNS.DeviceInformation();
            result.DeviceInformation.DeviceID = m_MacAddress;

            result.ApplicationRegistration = new IF.RptNotifyCompleteSetApplicationInfoNS.ApplicationRegistration();
            result.ApplicationRegistration.Node = m_MfpNode;

            result.GetStateInfo = OAPConvert.ONOFF(m_WebServiceAccessInfoStoreResult);

            return result;
        }

        /// <summary>
        /// Each section updates its field only when present. Missing parts keep the prior values,
        /// which on a new instance are null and false.
        /// </summary>
        public void Parse(RptNotifyCompleteSetApplicationInfo source)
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

            // Without GetStateInfo the store result stays false.
            if (source.GetStateInfo != null)
            {
                m_WebServiceAccessInfoStoreResult = OAPConvert.ONOFF(source.GetStateInfo);
            }

        }

        public bool WebServiceAccessInfoStoreResult
        {
            get{ return m_WebServiceAccessInfoStoreResult; }
        }

        public RptNotifyCompleteSetApplicationInfo BaseObject
        {
            get { return this.m_BaseObject; }
        }

    }

    /// <summary>
    /// Request from Device to restore web service accessed info (SLI).
    /// </summary>
    public class WebServiceAccessInfoNotifyRequest : LinkDevRequest
    {
        private bool m_WebServiceAccessInfoRequestResult;
        private string m_GUID;
        private string m_UserName;
        private string m_FileName;
        private System.IO.Stream m_FileStream;
        private ReqNotifyGetApplicationInfo m_BaseObject;

        /// <summary>
        /// Parse is virtual and is called here, so an override in a derived class runs before that
        /// class's own constructor body and cannot rely on fields that constructor sets.
        /// </summary>
        public WebServiceAccessInfoNotifyRequest(ReqNotifyGetApplicationInfo request)
        {
            m_MessageName = "DevReqExtNotifyGetApplicationInfo";
            Parse(request);
        }

        /// <summary>
        /// Rebuilds every parsed section, including the session, from the current fields, so edits
        /// through UserName, GUID, FileName or FileStream are reflected in the result.
        /// </summary>
        public virtual ReqNotifyGetApplicationInfo ToReqNotifyGetApplicationInfo()
        {
            ReqNotifyGetApplicationInfo result = new ReqNotifyGetApplicationInfo();
            result.DeviceInformation = new IF.ReqNotifyGetApplicationInfoNS.DeviceInformation();
            result.DeviceInformation.DeviceID = m_MacAddress;

            result.ApplicationRegistration = new IF.ReqNotifyGetApplicationInfoNS.ApplicationRegistration();
            result.ApplicationRegistration.Node = m_MfpNode;

            result.GetStateInfo = OAPConvert.ONOFF(m_WebServiceAccessInfoRequestResult);

            result.User = new IF.ReqNotifyGetApplicationInfoNS.User();
            result.User.Name = m_UserName;
            result.User.GUID = m_GUID;

            result.FileName = m_FileName;
            result.theSignedForm = ContentIDCreater.CreateContentID("ipAddress");
            result.FileStream = m_FileStream;

            result.Session = new IF.Common.SessionNS.Session();
            result.Session.ID = m_SessionID;
            return result;
        }

        /// <summary>
        /// Node, device ID, user, state and session are updated only when their sections exist.
        /// </summary>
        public virtual void Parse(ReqNotifyGetApplicationInfo source)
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

            if (source.GetStateInfo != null)
            {
                m_WebServiceAccessInfoRequestResult = OAPConvert.ONOFF(source.GetStateInfo);
            }

            // File name and stream are copied unconditionally, so a message without them clears
            // any earlier values to null.
            m_FileName = source.FileName;
            m_FileStream = source.FileStream;
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public ReqNotifyGetApplicationInfo BaseObject
        {
            get { return this.m_BaseObject; }
        }

        /// <summary>
        /// Read-only. It only changes through Parse, and when GetStateInfo is missing it stays at
        /// its previous value.
        /// </summary>
        public bool WebServiceAccessInfoRequestResult
        {
            get { return m_WebServiceAccessInfoRequestResult; }
        }

        public string GUID
        {
            get { return m_GUID; }
            set{ m_GUID = value; }
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public System.IO.Stream FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

    }
}
