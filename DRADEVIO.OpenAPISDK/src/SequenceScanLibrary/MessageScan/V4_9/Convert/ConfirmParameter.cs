using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Maps confirm requests and replies between the SDK interface and the 4.9 message library.
    /// </summary>
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static MessageScan4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Left column is the message-side path, right column the SDK-side source path for the
            // same value.
            string[,] pathInfo = new string[,]{
            // The one on the left of the correspondence list(MessageScan interface) :  The one on the right of the correspondence list(SDK sequence library interface)
            {"AppReqExtConfirm.Session"						,"ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration"	    ,"ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item"						,"ReqConfirmNS.Item"}
            };

            MessageScan4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm outputValue = new MessageScan4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, pathInfo, input, outputValue);
            return outputValue;
        }

        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScan4_9Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Same layout as the request table: left is the message reply path, right the SDK
            // result path it fills.
            string[,] pathInfo = new string[,]{
            // The one on the left of the correspondence list(MessageScan interface) :  The one on the right of the correspondence list(SDK sequence library interface)
            {"AppResExtConfirm.Result"	    ,"ResConfirm.Result"},
            {"AppResExtConfirm.Item"		,"ResConfirm.Item"}
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm outputValue = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            // Passing false selects the reply direction, unlike ToReqMessage which passes true.
            new CopyValue().CopyTo(false, pathInfo, input, outputValue);
            return outputValue;
        }

    }
}
