/*
 * Converts a SequenceJob DeviceCommunicationSetting into its MessageJob 3.6 counterpart. CopyValue
 * first copies the send, receive and function-version settings by property path. Then the SSL
 * protocol type of each present send or receive setting is set by an explicit cast.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using MessageJobV36 = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
    /// <summary>
    /// This class creates parameter of send by using data came from Sequence Job.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// This class creates parameter of send by using data came from Sequence Job.
        /// </summary>
        private InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// This method is converted ToMessage.
        /// </summary>
        /// <param name="input">SequenceJob parameter</param>
        /// <returns>converted parameter</returns>
        public static MessageJobV36.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            // Each row pairs a source path in column 0 with a destination path in column 1. Here
            // both sides use the same names, so three rows give three copied settings.
            string[,] parameterMapping = new string[3, 2];

            parameterMapping[0, 0] = "DeviceCommunicationSetting.SendSetting";
            parameterMapping[0, 1] = "DeviceCommunicationSetting.SendSetting";
            parameterMapping[1, 0] = "DeviceCommunicationSetting.ReceiveSetting";
            parameterMapping[1, 1] = "DeviceCommunicationSetting.ReceiveSetting";
            parameterMapping[2, 0] = "DeviceCommunicationSetting.FunctionVersionSetting";
            parameterMapping[2, 1] = "DeviceCommunicationSetting.FunctionVersionSetting";

            MessageJobV36.DeviceCommunicationSetting message = new MessageJobV36.DeviceCommunicationSetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(
                true,
                parameterMapping,
                input,
                message);
            // This runs after CopyTo, so the cast value is the one left in the message. It assumes
            // CopyTo has filled message.SendSetting whenever input.SendSetting is non-null;
            // otherwise this line throws NullReferenceException.
            if (input.SendSetting != null)
            {
                message.SendSetting.SslProtocolType = (MessageJob3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The same rule as the send side applies here to the receive setting.
            if (input.ReceiveSetting != null)
            {
                message.ReceiveSetting.SslProtocolType = (MessageJob3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return message;
        }
    }
}
