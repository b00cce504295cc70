/*
 * Builds the message-library request for the get-log-file notification from the SDK-side request
 * by creating an empty AppReqExtNotifyGetLogFile and passing it, with the input, to
 * CopyValue.CopyTo.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    internal class NotifyGetLogFileParameter
    {
        private NotifyGetLogFileParameter()
        {
        }

        public static AppReqExtNotifyGetLogFile ToReqMessage(ReqNotifyGetLogFile input)
        {
            // コピー対象外の構造体配列を記述する
            string[,] copyExclusionArray = new string[,]
            {                                    
                {                                    
                    "AppReqExtNotifyGetLogFile.ApplicationRegistration",
                    "ReqNotifyGetLogFile.ApplicationRegistration"
                }
            };

            // The single exclusion row pairs the ApplicationRegistration path of the output type
            // (first column) with that of the input type (second column), since the two classes
            // have different names.
            AppReqExtNotifyGetLogFile msg = new AppReqExtNotifyGetLogFile();
            (new CopyValue()).CopyTo(true, copyExclusionArray, input, msg);

            return msg;
        }
    }
}
