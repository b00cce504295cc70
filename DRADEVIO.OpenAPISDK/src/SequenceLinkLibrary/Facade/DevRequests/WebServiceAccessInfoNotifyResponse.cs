/*
 * Wraps the device's reply to a get-application-info notification and converts it in both
 * directions between the raw interface message and typed properties. Parse reads a
 * ResNotifyGetApplicationInfo into the request type, user ID and user name, and hands its Result
 * block to the base class. ToResNotifyGetApplicationInfo builds a new message from those fields
 * plus the base result. The source message given to Parse is kept as BaseObject.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public class WebServiceAccessInfoNotifyResponse : LinkDevResponse
    {
        #region "Private members"

        private string m_UserName;
        private string m_UserID;
        /// <summary>
        /// Held as an enum here, but sent as its integer value in text form, and read back from
        /// that text by Parse.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations.WebServiceAccessInfoRequestType m_WebServiceAccessInfoRequestType;

        private ResNotifyGetApplicationInfo m_BaseObject;

        #endregion

        #region "Constructors"

		public WebServiceAccessInfoNotifyResponse()
        {
            // The user fields start as empty strings, so a message built before any Parse or
            // setter call carries empty values rather than nulls.
            m_MessageName = "DevResExtNotifyGetApplicationInfo";
            m_UserName = String.Empty;
            m_UserID = String.Empty;
        }

        #endregion

        #region "Public methods"

        public ResNotifyGetApplicationInfo ToResNotifyGetApplicationInfo()
        {
            ResNotifyGetApplicationInfo result = new ResNotifyGetApplicationInfo();

            // ToResult comes from the base class; this method only adds the fields specific to
            // this message on top of it.
            result.Result = this.ToResult();
            // When Result is false, the reply carries only the result block, with no RequestInfo
            // and no User.
            if (this.Result)
            {
                result.RequestInfo = ((int)m_WebServiceAccessInfoRequestType).ToString();
                result.User = new User();
                result.User.Name = m_UserName;
                result.User.ID = m_UserID;
            }

            return result;
        }

        public virtual void Parse(ResNotifyGetApplicationInfo source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            int code;

            // The raw message is stored before any field is read, so BaseObject is set even if
            // later steps leave fields unchanged.
            m_BaseObject = source;

            if (source.Result != null)
            {
                base.Parse(source.Result);
            }

            // A missing RequestInfo leaves the request type at its previous value, so Undefined is
            // set only for text that is present but unusable.
            if (source.RequestInfo != null)
            {
                // For example, "abc" fails TryParse and gives Undefined, and a number that is not
                // a member of the enum also gives Undefined, so the property never holds an
                // out-of-range code.
                if (Int32.TryParse(source.RequestInfo, out code))
                {
                    if (!Enum.IsDefined(typeof(Enumerations.WebServiceAccessInfoRequestType), code))
                    {
                        m_WebServiceAccessInfoRequestType = Enumerations.WebServiceAccessInfoRequestType.Undefined;
                    }
                    else
                    {
                        m_WebServiceAccessInfoRequestType = (Enumerations.WebServiceAccessInfoRequestType)code;
                    }
                }
                else
                {
                    m_WebServiceAccessInfoRequestType = Enumerations.WebServiceAccessInfoRequestType.Undefined;
                }
            }

            // When User is absent, the ID and name keep their earlier values, which are the empty
            // strings from the constructor on a new object.
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
        }

        #endregion

        #region "Public properties"

        public Enumerations.WebServiceAccessInfoRequestType WebServiceAccessInfoRequestType
        {
            get { return m_WebServiceAccessInfoRequestType; }
            set { m_WebServiceAccessInfoRequestType = value; }
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }

        public ResNotifyGetApplicationInfo BaseObject
        {
            set { m_BaseObject = value; }
            get { return m_BaseObject; }
        }

        #endregion
    }
}
