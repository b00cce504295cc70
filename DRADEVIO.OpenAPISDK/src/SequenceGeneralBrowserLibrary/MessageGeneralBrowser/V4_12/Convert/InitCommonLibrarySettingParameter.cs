/*
 * Converts the SDK's CommonLibrarySetting into the message library's type of the same name,
 * copying LogInfo and CheckDataInfo through CopyValue.CopyTo into a new object.
 */
using System;
using System.Collections.Generic;
using KCI = DRADEVIO.OpenAPISDK.CommonLibrary;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        public static KMG.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(KSC.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}
                        , {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                        };
            KMG.IF.CommonLibrarySettingNS.CommonLibrarySetting wkdata = new KMG.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, copy, input, wkdata);
            return wkdata;
        }
    }
}
