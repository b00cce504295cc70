/*
 * Converts the SDK's CommonLibrarySetting into the message library's type of the same simple name.
 * Since both namespaces are imported, the code writes the full namespace for each type to keep the
 * two apart. It copies LogInfo and CheckDataInfo through CopyValue.CopyTo with the true flag.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Convert parameter CommonLibrarySetting to Messge.CommonLibrarySetting
        /// </summary>
        /// <param name="input">CommonLibrarySetting</param>
        /// <returns>Messge.CommonLibrarySetting</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same, because both types share the name CommonLibrarySetting.
            // Each row therefore names the same member on both sides.
            string[,] cs =
            {  
              {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
              {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };

            // The fully qualified name picks the message library's type as the output. The
            // parameter type names the SDK-side type.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // True here, matching the SDK-to-message direction of the ToResMessage methods.
            new CopyValue().CopyTo(true, cs, input, output);

            return output;
        }

    }
}
