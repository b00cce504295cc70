using MessageJobV36 = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
    /// <summary>
    /// This class creates parameter of send by using data came from Sequence Job.
    /// </summary>
    internal class NotifyGetLogFileParameter
    {

        /// <summary>
        /// This class creates parameter of send by using data came from Sequence Job.
        /// </summary>
        private NotifyGetLogFileParameter()
        {
        }

        /// <summary>
        /// This method is converted ToReqMessage.
        /// </summary>
        /// <param name="input">SequenceJob parameter</param>
        /// <returns>converted parameter</returns>
        public static MessageJobV36.AppReqExtNotifyGetLogFile ToReqMessage(ReqNotifyGetLogFile input)
        {
            // Unlike the other converters, the source and target roots differ here: the path is
            // read from ReqNotifyGetLogFile and written to AppReqExtNotifyGetLogFile.
            string[,] parameterMapping = new string[1, 2];

            parameterMapping[0, 0] = "AppReqExtNotifyGetLogFile.ApplicationRegistration";
            parameterMapping[0, 1] = "ReqNotifyGetLogFile.ApplicationRegistration";

            MessageJobV36.AppReqExtNotifyGetLogFile message = new MessageJobV36.AppReqExtNotifyGetLogFile();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(
                true,
                parameterMapping,
                input,
                message);

            return message;
        }
    }
}
