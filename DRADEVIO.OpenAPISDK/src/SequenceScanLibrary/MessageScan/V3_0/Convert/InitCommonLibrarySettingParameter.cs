/*
 * Converts the SDK's CommonLibrarySetting into the message-layer CommonLibrarySetting. The two
 * types share a name, so the using aliases MessageCommonLibrarySetting and SdkCommonLibrarySetting
 * tell them apart. A two-row pair table and a new target go to CopyValue.CopyTo with true, the
 * SDK-to-message flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using MessageCommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// setupCommonLibraryのパラメータを変換する。
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// SDK→Message
        /// </summary>
        public static MessageCommonLibrarySetting ToMessage(SdkCommonLibrarySetting input)
        {
            // Both columns hold identical strings, because both types are called
            // CommonLibrarySetting. Only LogInfo and CheckDataInfo are listed.
            string[,] diff = new string[2, 2];
            diff[0, 0] = "CommonLibrarySetting.LogInfo";
            diff[0, 1] = "CommonLibrarySetting.LogInfo";
            diff[1, 0] = "CommonLibrarySetting.CheckDataInfo";
            diff[1, 1] = "CommonLibrarySetting.CheckDataInfo";

            MessageCommonLibrarySetting responseMessage
                = new MessageCommonLibrarySetting();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
