/*
 * Converts the general-browser CommonLibrarySetting into the V4_1 message library's
 * CommonLibrarySetting. The two types share a simple name, so the parameter is qualified by
 * namespace.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class InitCommonLibrarySettingParameter
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// To the message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>CommonLibrarySetting.</returns>
        public static CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            var output = new CommonLibrarySetting();
            // Both columns read CommonLibrarySetting, but the left is the message-library type
            // being filled, hence true.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                }, input, output);

            return output;
        }
    }
}
