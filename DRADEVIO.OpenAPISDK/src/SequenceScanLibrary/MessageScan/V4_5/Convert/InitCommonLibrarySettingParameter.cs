/*
 * Converts the general browser library's CommonLibrarySetting into the V4.5 message library's
 * CommonLibrarySetting. Two properties, LogInfo and CheckDataInfo, are named to CopyValue.CopyTo,
 * and the new target is returned.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// SDK(I/F)のParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting because the two types share a simple name;
            // which side is which comes from the generic arguments, not from these strings.
            string[,] relations = new string[,] {  
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            // The target is the message-library type; as in the other calls whose output is a
            // message type, true is passed.
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output =
                new MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting,
                                      MessageScan4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting>(
                                            true, relations, input, output);

            return output;
        }

    }
}
