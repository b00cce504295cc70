using DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF;
using AppReqExtNotifyGetLogFileNS = DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.AppReqExtNotifyGetLogFileNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    /// <summary>
    /// Converts NotifyGetLogFile data from sdk interface to v4_10 message interface.
    /// </summary>
    internal class NotifyGetLogFileParameter
    {
        /// <summary>
        /// The private constructor keeps this a static-only helper.
        /// </summary>
        private NotifyGetLogFileParameter() { }

        /// <summary>
        /// Convert sdk interface method request variables to v4_10 message interface request variables.
        /// </summary>
        /// <returns>Message interface</returns>
        public static AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile ToReqMessage(SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile input)
        {
            // Do serialize comparison part
            string[,] copyProperty = new string[1, 2]{
                { "AppReqExtNotifyGetLogFile.ApplicationRegistration", "ReqNotifyGetLogFile.ApplicationRegistration" }
            };
            // One row copies only ApplicationRegistration; nothing else is sent in this request.
            AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile output = new AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyProperty, input, output);

            return output;
        }
    }
}
