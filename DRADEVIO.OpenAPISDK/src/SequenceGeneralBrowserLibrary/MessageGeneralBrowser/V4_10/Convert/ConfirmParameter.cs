/*
 * Converts both ways for the Confirm exchange. ToReqMessage turns an SDK ReqConfirm into an
 * AppReqExtConfirm message, and ToResSdkIF turns an AppResExtConfirm response back into an SDK
 * ResConfirm. Each method builds a table of member-path pairs, creates an empty target and lets
 * CopyValue copy from the input into it. It passes true for the request and false for the
 * response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Confirm Conversion class
    /// </summary>
    internal class ConfirmParameter
    {

        #region Constructor
        /// <summary>
        /// Construct Method
        /// </summary>
        public ConfirmParameter()
            : base()
        {
        }
        #endregion

        #region Request
        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>AppReqExtConfirm</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The rows cover Session, ApplicationRegistration and Item. The left column is a
            // message path and the right column the SDK-side path, as CopyValue receives them.
            string[,] keyPairs = {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session" },
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
				{"AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };
            AppReqExtConfirm ret = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, keyPairs, input, ret);
            return ret;
        }
        #endregion

        #region Response
        /// <summary>
        /// ToResSdkIF
        /// </summary>
        /// <param name="input">AppResExtConfirm</param>
        /// <returns>ResConfirm</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The left column still names the message type and the right the SDK type, even though
            // the copy now runs from the message response into the SDK object.
            string[,] keyPairs = {
                {"AppResExtConfirm.Result", "ResConfirm.Result" },
                {"AppResExtConfirm.Item", "ResConfirm.Item" }
            };
            ResConfirm ret = new ResConfirm();
            new CopyValue().CopyTo(false, keyPairs, input, ret);
            return ret;
        }
        #endregion
    }
}
