/*
 * Maps an SDK ReqCloseApplication onto a new AppReqExtCloseApplication message. It hands a two-row
 * table of member paths, the input and a fresh message to CopyValue. The private constructor
 * leaves the static ToReqMessage as the only entry point.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// CloseApplication Conversion class
    /// </summary>
    internal class CloseApplicationParameter
    {
        #region Constructor
        /// <summary>
        /// Construct Method
        /// </summary>
        private CloseApplicationParameter()
            : base()
        {
        }
        #endregion
        #region Request
        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input">ReqCloseApplication</param>
        /// <returns>AppReqExtCloseApplication</returns>
        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Only ApplicationRegistration and Session are listed. The left column names the
            // message member and the right column the SDK request member.
            string[,] keyPairs = {
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
            };
            AppReqExtCloseApplication ret = new AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, keyPairs, input, ret);
            return ret;
        }
        #endregion
    }
}
