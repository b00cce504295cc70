/*
 * Converts the general browser library's CommonLibrarySetting into the MessageScan4_9Library type
 * of the same name, carrying LogInfo and CheckDataInfo through CopyValue.CopyTo with the true
 * flag.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.CommonLibrarySettingNS;

using LogIF= DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {

        }

        #region Message I/F
        /// <summary>
        /// メッセージのための、値設定を行います。
        /// </summary>
        public static CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both types share the simple name CommonLibrarySetting, so both columns read
            // identically and the strings alone do not show which side is which.
            string[,] table ={
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
            CommonLibrarySetting output = new CommonLibrarySetting();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(true, table, input, output);
            return output;
        }
        #endregion

    }
}
