/*
 * Converts the sequence library's CommonLibrarySetting into the message library's type of the same
 * name. LogInfo and CheckDataInfo are copied through one CopyValue.CopyTo call with the flag set
 * to true.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public static SDKIF.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            // Both columns start with the same type name because the two types share it. Only the
            // namespaces, chosen by the using aliases, tell them apart.
            string[,] convertTable = new string[,]
            {
               { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
               { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };
            
            var result = new SDKIF.CommonLibrarySetting();

            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
