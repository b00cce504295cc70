/*
 * Converts between the SDK-side Confirm request and response types and the version 2.2 message
 * types by handing CopyValue a table of member-name pairs. In each row, the left entry names a
 * message member and the right entry names its SDK-side counterpart. The request table fills a new
 * AppReqExtConfirm from a ReqConfirm, and the response table fills a new ResConfirm from an
 * AppResExtConfirm.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;

using APP_REQ_EXT_CONFIRM_IF = DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using APP_RES_EXT_CONFIRM_IF = DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppResExtConfirmNS.AppResExtConfirm;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    internal class ConfirmParameter
    {
        private string[,] m_ReqParameterTable;
        private string[,] m_ResParameterTable;

        public ConfirmParameter()
        {
            string[,] paramReqTable =
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}
                ,{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}
                ,{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };
            string[,] paramResTable =
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"}
                ,{"AppResExtConfirm.Item", "ResConfirm.Item"}
            };
            this.m_ReqParameterTable = paramReqTable;
            this.m_ResParameterTable = paramResTable;
        }

        public APP_REQ_EXT_CONFIRM_IF ToReqMessage(ReqConfirm input)
        {
            APP_REQ_EXT_CONFIRM_IF output = new APP_REQ_EXT_CONFIRM_IF();
            // Passes true where ToResSdkIF passes false; both tables list the message member
            // first, although here the message is the output.
            new CopyValue().CopyTo(true, this.m_ReqParameterTable, input, output);
            return output;
        }

        public ResConfirm ToResSdkIF(APP_RES_EXT_CONFIRM_IF input)
        {
            ResConfirm output = new ResConfirm();
            new CopyValue().CopyTo(false, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}
