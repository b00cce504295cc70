/*
 * Converts confirm data in both directions between the SDK layer and the version 4.10 message
 * layer, each time by passing CopyValue.CopyTo a name-pair table, the source and a new
 * destination. ToReqMessage maps session, application registration and item into the outgoing
 * request; ToResSdkIF maps result and item from the message response back into the SDK response.
 * Unlike the other converters here, the constructor is public, though both methods are static.
 */
using AppReqExtConfirmNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtConfirmNS;
using AppResExtConfirmNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtConfirmNS;
using ReqConfirmNS =
    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using ResConfirmNS =
    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using ReqKeyPair = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert.KeyPair;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static AppReqExtConfirmNS.AppReqExtConfirm
            ToReqMessage(ReqConfirmNS.ReqConfirm input)
        {
            var messageKey = new string[,]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            AppReqExtConfirmNS.AppReqExtConfirm output =
                new AppReqExtConfirmNS.AppReqExtConfirm();

            new CopyValue().CopyTo(
                true,
                messageKey,
                input,
                output);

            return output;
        }

        public static ResConfirmNS.ResConfirm
            ToResSdkIF(AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Column 0 still names the message side although it is now the source, so the table
            // layout does not depend on direction and the false flag marks the message-to-SDK
            // copy.
            var messageKey = new string[,]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            ResConfirmNS.ResConfirm output = new ResConfirmNS.ResConfirm();

            new CopyValue().CopyTo(
                false,
                messageKey,
                input,
                output);

            return output;
        }
    }
}
