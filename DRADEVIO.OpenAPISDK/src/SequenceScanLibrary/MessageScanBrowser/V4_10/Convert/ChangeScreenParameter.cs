/*
 * Converts an SDK change-screen request into a version 4.10 message-layer request by handing
 * CopyValue.CopyTo a table of field-name pairs, the input and a new output object. The private
 * constructor leaves the static ToReqMessage as the only entry point, and each call returns a
 * fresh output.
 */
using AppReqExtChangeScreenNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtChangeScreenNS;
using ReqChangeScreenNS =
    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using ReqKeyPair = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert.KeyPair;

using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static AppReqExtChangeScreenNS.AppReqExtChangeScreen
            ToReqMessage(ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row names a message-side field in column 0 and the matching SDK-side field in
            // column 1, six fields in all; carrying another field across means adding a row here.
            var messageKey = new string[,]
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            AppReqExtChangeScreenNS.AppReqExtChangeScreen output =
                new AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // The true flag goes with this SDK-to-message direction; ConfirmParameter.ToResSdkIF
            // passes false when copying the other way.
            new CopyValue().CopyTo(
                true,
                messageKey,
                input,
                output);

            return output;
        }
    }
}
