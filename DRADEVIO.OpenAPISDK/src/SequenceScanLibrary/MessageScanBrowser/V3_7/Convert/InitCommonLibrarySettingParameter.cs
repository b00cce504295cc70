/*
 * Copies LogInfo and CheckDataInfo from the general-browser library's CommonLibrarySetting into
 * the V3_7 message library's type of the same name, through CopyValue.CopyTo with the true flag
 * that the outgoing conversions use.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public static CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            // パラメータの変換
            CommonLibrarySetting output = new CommonLibrarySetting();
            // Both columns read CommonLibrarySetting, and the using directive and the qualified
            // parameter type decide which namespace each side means.
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        } // ToMessage
    }
}
