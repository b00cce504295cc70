/*
 * Converts an SDK change-screen request into a 4.9 device message. It copies six members named in
 * a path table, where each row pairs a member path on the message with the matching path on the
 * request.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor leaves only the static conversion method usable.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        public static MessageScanBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Column 0 holds the target path on the message and column 1 the source path on the
            // request; a member is copied only if it has a row here.
            string[,] copytable = new string[,] {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };

            MessageScanBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageScanBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            CopyValue copyValue = new CopyValue();
            // 同名異クラスをコピー
            copyValue.CopyTo(true, copytable, input, output);
            return output;
        }
    }
}
