/*
 * Converts the SDK's common library settings, meaning log and data-check information, into the 4.6
 * message library's CommonLibrarySetting. Both classes share a name, so the property paths are
 * identical and only the namespaces tell the types apart.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// Both columns read the same because the class and property names match. The flag is true
        /// since the message-library type is the output here.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] propertyMap = {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
