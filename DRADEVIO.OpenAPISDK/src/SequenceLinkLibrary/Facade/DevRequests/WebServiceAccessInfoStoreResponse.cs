/*
 * Wraps the reply to a set-application-info notification, which carries only a result block. Its
 * message name is set in the constructor. ToResNotifySetApplicationInfo builds the outgoing
 * message from the base-class result, and Parse hands an incoming result to the base class and
 * keeps the message as BaseObject.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public class WebServiceAccessInfoStoreResponse : LinkDevResponse
    {
        #region "Private members"

        private ResNotifySetApplicationInfo m_BaseObject;

        #endregion

        #region "Constructors"

		public WebServiceAccessInfoStoreResponse()
        {
            m_MessageName = "DevResExtNotifySetApplicationInfo";
        }

        #endregion

        #region "Public methods"

        public ResNotifySetApplicationInfo ToResNotifySetApplicationInfo()
        {
            ResNotifySetApplicationInfo result = new ResNotifySetApplicationInfo();

            // No other fields are written, because this reply has nothing beyond the result.
            result.Result = this.ToResult();

            return result;
        }

        public void Parse(ResNotifySetApplicationInfo source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            m_BaseObject = source;

            // A message without a Result block is still stored, but the base result state is left
            // as it was.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        #endregion

        #region "Public properties"

        public ResNotifySetApplicationInfo BaseObject
        {
            set { m_BaseObject = value; }
            get { return m_BaseObject; }
        }

        #endregion
    }
}
