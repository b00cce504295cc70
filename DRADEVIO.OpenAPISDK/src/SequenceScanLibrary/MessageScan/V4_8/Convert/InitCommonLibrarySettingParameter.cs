/*
 * Converts the SDK-side CommonLibrarySetting from SequenceGeneralBrowserLibrary into the scan
 * message library's CommonLibrarySetting, naming LogInfo and CheckDataInfo to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using MESS_SCAN_CMD = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.CommonLibrarySettingNS;
using MESS_SCAN_IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

         /// <summary>
        /// SequenceScanLibraryで受け取った情報をScanMessageLibrary用に
        /// 変換する
        /// </summary>
        /// <param name="input">変換元情報</param>
        /// <returns>変換後情報</returns>
        public static MESS_SCAN_CMD.CommonLibrarySetting ToMessage(MESS_SCAN_IF.CommonLibrarySetting input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }
                , { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            // マッピング
            MESS_SCAN_CMD.CommonLibrarySetting output = new MESS_SCAN_CMD.CommonLibrarySetting();
            // Both columns read CommonLibrarySetting because the two types share a class name and
            // differ only by namespace, through the MESS_SCAN_CMD and MESS_SCAN_IF aliases. True
            // marks the SDK-to-message direction, so column 1 names the input.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
