/*
 * Turns a SequenceJob ReqNotifyGetLogFile into the MessageJob 1.0 AppReqExtNotifyGetLogFile
 * request; only ApplicationRegistration is mapped, via CopyValue.CopyTo into a new result.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    class NotifyGetLogFileParameter
    {
        private NotifyGetLogFileParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile
            ToReqMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile input)
        {
            // The first column names the target message type and the second the input type, so the
            // one member moves across despite the differing type names.
            string[,] copyMap =
            {
                {"AppReqExtNotifyGetLogFile.ApplicationRegistration", "ReqNotifyGetLogFile.ApplicationRegistration"},
            };

            DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile result
                = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile();

            (new CopyValue()).CopyTo(true, copyMap, input, result);

            return result;
        }
    }
}
