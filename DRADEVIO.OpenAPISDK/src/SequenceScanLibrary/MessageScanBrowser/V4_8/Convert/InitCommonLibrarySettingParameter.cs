/*
 * Copies the SDK's common library settings, LogInfo and CheckDataInfo, into the MessageScanBrowser
 * 4.8 CommonLibrarySetting type through CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read "CommonLibrarySetting" because the source and target types share
            // that simple name. Only the fully qualified parameter type tells them apart.
            string[,] ary =
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };
            CommonLibrarySetting output = new CommonLibrarySetting();
            // true, as in the other conversions from SDK types to message types.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }
    }
}
