/*
 * ToReqMessage copies a sequence ReqConfirm into a new MessageJob4_10Library AppReqExtConfirm.
 * ToResSdkIF copies an AppResExtConfirm back into a new ResConfirm. Each hands one of two static
 * path tables, the input and the fresh output to CopyValue, and returns that output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    /// <summary>
    /// Converts Confirm data between the sequence IF and the v4_10 message IF.
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// The message path stays in the first column even though this request is copied from
        /// ReqConfirm to AppReqExtConfirm; ToReqMessage passes true where ToResSdkIF passes false.
        /// </summary>
        private static readonly string[,] c_RequestMapping = new string[,] {
            { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
            { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
            { "AppReqExtConfirm.Item", "ReqConfirm.Item" }
        };

        /// <summary>
        /// Only Result and Item are mapped back; Session and ApplicationRegistration have no
        /// response rows.
        /// </summary>
        private static readonly string[,] c_ResponseMapping = new string[,] {
            { "AppResExtConfirm.Result", "ResConfirm.Result" },
            { "AppResExtConfirm.Item", "ResConfirm.Item" }
        };

        private ConfirmParameter() { }

        public static MessageJob4_10Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            MessageJob4_10Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageJob4_10Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, c_RequestMapping, input, output);
            return output;
        }

        public static SequenceJobLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageJob4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            SequenceJobLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceJobLibrary.IF.ResConfirmNS.ResConfirm();
            new CopyValue().CopyTo(false, c_ResponseMapping, input, output);
            return output;
        }
    }
}
