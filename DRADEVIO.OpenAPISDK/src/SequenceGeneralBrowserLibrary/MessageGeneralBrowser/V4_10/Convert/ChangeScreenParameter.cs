/*
 * Maps an SDK ReqChangeScreen onto a new AppReqExtChangeScreen message. ToReqMessage builds a
 * table of member-path pairs and hands it, the input and a fresh message to CopyValue. Because the
 * constructor is private, the class is used only through this static method.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// ChangeScreen Conversion class
    /// </summary>
    internal class ChangeScreenParameter
    {
        #region Constructor
        /// <summary>
        /// Construct Method
        /// </summary>
        private ChangeScreenParameter()
            : base()
        {
        }
        #endregion

        #region Request
        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input">ReqChangeScreen</param>
        /// <returns>AppReqExtChangeScreen</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a member path on the message type (left column) with the matching
            // path on the SDK request (right column). Only members named in these eight rows are
            // passed to CopyValue.
            string[,] keyPairs = {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting" },
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" },
                {"AppReqExtChangeScreen.StartApplicationInformation", "ReqChangeScreen.StartApplicationInformation" }
            };
            AppReqExtChangeScreen ret = new AppReqExtChangeScreen();
            // The flag is true here, as in every request conversion shown; the response conversion
            // in ConfirmParameter passes false instead.
            new CopyValue().CopyTo(true, keyPairs, input, ret);
            return ret;
        }
        #endregion
    }
}
