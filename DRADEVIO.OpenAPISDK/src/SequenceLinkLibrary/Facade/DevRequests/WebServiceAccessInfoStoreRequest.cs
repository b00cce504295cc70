/*
 * Wraps a device request to store application information for a user, and converts it between the
 * raw ReqNotifySetApplicationInfo message and typed fields. The constructor parses the incoming
 * message at once, so every instance is filled from a request. ToReqNotifySetApplicationInfo
 * rebuilds a message from the current fields, including the device ID and node held in inherited
 * fields. The file name and file stream pass through unchanged in both directions.
 */
using System;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public class WebServiceAccessInfoStoreRequest : LinkDevRequest
    {
        #region "Private members"

        private string m_GUID;
        private string m_UserName;
        private DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations.OperationType m_OperationType;
        private string m_FileName;
        /// <summary>
        /// Only the reference is held; this class neither reads nor disposes the stream, so whoever
        /// created it stays responsible for it.
        /// </summary>
        private Stream m_FileStream;    

        private ReqNotifySetApplicationInfo m_BaseObject;
        #endregion

        #region "Constructors"

        public WebServiceAccessInfoStoreRequest(ReqNotifySetApplicationInfo request)
		{
			m_MessageName = "DevReqExtNotifySetApplicationInfo";
            // A null request makes Parse throw ArgumentNullException, so the constructor throws
            // too and no half-built object is returned.
            Parse(request);
		}

        #endregion

        #region "Public methods"

        public ReqNotifySetApplicationInfo ToReqNotifySetApplicationInfo()
        {
            ReqNotifySetApplicationInfo result = new ReqNotifySetApplicationInfo();

            result.DeviceInformation = new DeviceInformation();
            // m_MacAddress and m_MfpNode are not declared in this class; they come from the base
            // class and are filled by Parse.
            result.DeviceInformation.DeviceID = m_MacAddress;
            result.ApplicationRegistration = new ApplicationRegistration();
            result.ApplicationRegistration.Node = m_MfpNode;
            result.User = new User();
            result.User.Name = m_UserName;
            result.User.GUID = m_GUID;
            result.SetOperationRequest = new SetOperationRequest();
            // Only Register maps to "1"; every other operation type, including one cast from an
            // unknown number, is written as "2".
            if (m_OperationType == DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations.OperationType.Register)
            {
                result.SetOperationRequest.Value = "1";
            }
            else
            {
                result.SetOperationRequest.Value = "2";
            }            
            result.FileName = m_FileName;
            result.FileStream = m_FileStream;

            return result;
        }

        public void Parse(ReqNotifySetApplicationInfo source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            m_BaseObject = source;
            
            // Each section is read only when present, so a missing section leaves the matching
            // fields at their previous values.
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
            if (source.SetOperationRequest != null)
            {
                // Convert.ToInt32 returns 0 for a null string and throws FormatException for text
                // that is not a number; the cast does not check that the number is a defined
                // member of the enum.
                m_OperationType = (DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations.OperationType)Convert.ToInt32(source.SetOperationRequest.Value);
            }
            // Unlike the sections above, these two fields are always copied, so a null in the
            // message clears any earlier value.
            m_FileName = source.FileName;
            m_FileStream = source.FileStream;
        }

        #endregion

        #region "Public properties"

        public string GUID
        {
            get { return this.m_GUID; }
            set { this.m_GUID = value; }
        }

        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        public Stream FileStream
        {
            get { return this.m_FileStream; }
            set { this.m_FileStream = value; }
        }

        public string FileName
        {
            get { return this.m_FileName; }
            set { this.m_FileName = value; }
        }

        public DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations.OperationType OperationType
        {
            get { return this.m_OperationType; }
            set { this.m_OperationType = value; }
        }

        /// <summary>
        /// There is no setter here, so BaseObject can only change through Parse.
        /// </summary>
        public ReqNotifySetApplicationInfo BaseObject
        {
            get { return m_BaseObject; }
        }

        #endregion
    }
}
