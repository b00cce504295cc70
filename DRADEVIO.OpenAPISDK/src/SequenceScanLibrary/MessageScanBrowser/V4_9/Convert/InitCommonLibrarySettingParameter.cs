/*
 * Converts the sequence layer's library settings into the 4.9 message library's
 * CommonLibrarySetting by copying its two members with CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.CommonLibrarySettingNS;
using ML = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class InitCommonLibrarySettingParameter 
    {
        /// <summary>
        /// The unqualified return type resolves through the using directive to the message library
        /// class; ML is the sequence-side class of the same name.
        /// </summary>
        public static CommonLibrarySetting ToMessage(ML input)
        {
            // Both columns are identical because the two classes share the name
            // CommonLibrarySetting.
            string[,] commonRefObject = {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };
            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
