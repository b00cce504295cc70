/*
 * Converts confirm messages in both directions: ToReqMessage maps the SDK request onto the device
 * request, and ToResSdkIF maps the device reply back into the SDK response. Both pass a path table
 * to CopyValue.CopyTo. The request is copied with the clone flag set and the reply without it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class ConfirmParameter
    {
        #region Constructor

        public ConfirmParameter()
        {
        }
        #endregion

        #region Method
        public static MessageGeneralBrowser4_12Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            bool isClone = true;

            // Each row lists the device-message path first and the SDK path second.
            string[,] copyKeys = new string[,] { 
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            MessageGeneralBrowser4_12Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageGeneralBrowser4_12Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(isClone, copyKeys, input, output);
            return output;
        }
        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageGeneralBrowser4_12Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            bool isClone = false;

            // The column order stays device-first even though the device reply is the source here,
            // so the table order does not follow the copy direction.
            string[,] copyKeys = new string[,] { 
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();
            new CopyValue().CopyTo(isClone, copyKeys, input, output);
            return output;
        }

        #endregion

    }
}
