/*
 * Converts the general-browser CommonLibrarySetting into the message library's type of the same
 * name, pairing LogInfo and CheckDataInfo.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter(){
        }

        /// <summary>
        /// Both types are named CommonLibrarySetting, so the parameter is fully qualified and the
        /// output uses the imported message type. True marks the SDK-to-message direction.
        /// </summary>
        public static CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input){
            string[,] copyList = { 
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };
            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }

    }

}
