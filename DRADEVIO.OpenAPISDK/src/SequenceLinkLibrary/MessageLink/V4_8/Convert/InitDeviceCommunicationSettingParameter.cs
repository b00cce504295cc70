/*
 * Converts the SDK-side device communication settings into the MessageLink-side settings type. It
 * copies the send, receive and function-version settings through CopyValue with a name table. It
 * then carries over the SSL protocol choice of the send and receive settings, which the table does
 * not handle, by casting the enum.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Class which converts the parameter of the Start method
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        #region Constructors<<Private>>
        /// <summary>
        /// Default constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            return ;
        }
        #endregion Constructors<<Private>>

        /// <summary>
        /// Convert a DeviceCommunicationSetting message between SDKs to DeviceCommunicationSetting message.
        /// </summary>
        /// <param name="input">DeviceCommunicationSetting message between SDKs</param>
        /// <returns>DeviceCommunicationSetting message</returns>
        public static DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] copyItemRelation = {
									{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
									{"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
									{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyItemRelation, input, output);

            // This runs after CopyTo, so the value written here replaces whatever the copy left in
            // SslProtocolType. It expects output.SendSetting to exist whenever input.SendSetting
            // does.
            if (input.SendSetting != null)
            {
                // The cast goes through the enum's underlying number, not its name: an SDK-side
                // member with value 2 becomes whichever MessageLink member has value 2.
                output.SendSetting.SslProtocolType = (MessageLink4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // Each side has its own guard, so a null ReceiveSetting skips only this step.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageLink4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
