/*
 * Converts Confirm data in both directions between the SDK types and the V4_8 message types. Both
 * methods build a key table and call CopyValue.CopyTo. The first column always names the
 * message-side type and the second the SDK type. The flag is true when copying from the SDK side
 * into a message and false when copying a message response back to the SDK.
 */
using MessageGeneralBrowserIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF;
using SequenceGeneralBrowserIFCommon = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// SDK Confirm要求を変換
        /// </summary>
        /// <param name="input">Confirm要求</param>
        /// <returns>変換後のConfirm要求</returns>
        public static MessageGeneralBrowserIF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceGeneralBrowserIFCommon.ReqConfirmNS.ReqConfirm input)
        {
            // Session, registration and item entries go from the SDK request into the message.
            // Each row lists the message-side path first.
            string[,] keyList = new string[,]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };
            MessageGeneralBrowserIF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageGeneralBrowserIF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, keyList, input, output);
            return output;
        }

        /// <summary>
        /// SDK Confirm応答を変換
        /// </summary>
        /// <param name="input">Confirm応答</param>
        /// <returns>変換後のConfirm応答</returns>
        public static SequenceGeneralBrowserIFCommon.ResConfirmNS.ResConfirm ToResSdkIF(MessageGeneralBrowserIF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are copied back into the SDK response. Other members of the
            // message response do not reach the caller.
            string[,] keyList = new string[,]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };
            SequenceGeneralBrowserIFCommon.ResConfirmNS.ResConfirm output = new SequenceGeneralBrowserIFCommon.ResConfirmNS.ResConfirm();
            // Passing false here, with the message response as input, runs the copy in the
            // opposite direction from ToReqMessage.
            new CopyValue().CopyTo(false, keyList, input, output);
            return output;
        }
    }
}
