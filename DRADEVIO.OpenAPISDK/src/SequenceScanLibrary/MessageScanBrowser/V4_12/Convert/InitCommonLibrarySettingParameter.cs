/*
 * Converts the SequenceGeneralBrowserLibrary CommonLibrarySetting into the
 * MessageScanBrowser4_12Library type of the same name. Its LogInfo and CheckDataInfo paths go
 * through CopyValue.CopyTo with the flag true.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both using directives import a type named CommonLibrarySetting, so the signature and the
        /// result declaration use full namespaces; a short name would be ambiguous and would not
        /// compile.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] settingList = {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting result = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, settingList, input, result);

            return result;
        }
    }
}
