/*
 * Converts the application's answer to a panel dialog items request to and from the ResGetData
 * message. ToResGetData writes only the result and error info produced by ToResult. Parse keeps
 * the incoming object as BaseObject and reads its Result, if any, through the base class. No other
 * content of ResGetData is written or read here.
 */
using System;
using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>The application's answer to a panel dialog items request (DevResExtGetData), in the shape of PanelDialogResponse.</summary>
    public class PanelDialogItemsResponse : GeneralBrowserDevResponse
    {
        private IF.ResGetDataNS.ResGetData m_BaseObject;

        public PanelDialogItemsResponse()
        {
            m_MessageName = "DevResExtGetData";
        }

        public IF.ResGetDataNS.ResGetData ToResGetData()
        {
            IF.ResGetDataNS.ResGetData ret = new IF.ResGetDataNS.ResGetData();
            ret.Result = ToResult();
            return ret;
        }

        public void Parse(IF.ResGetDataNS.ResGetData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The object is kept even when it has no Result, in which case the inherited result
            // fields stay unchanged.
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public IF.ResGetDataNS.ResGetData BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
