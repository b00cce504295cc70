/*
 * Copies the log and data-check settings from the SDK's CommonLibrarySetting into the message
 * library's type of the same name. It does this through a two-row table handed to
 * CopyValue.CopyTo.
 */
using receiver = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using sender = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class InitCommonLibrarySettingParameter 
    {
        public InitCommonLibrarySettingParameter()
        { }

        public static sender.CommonLibrarySetting ToMessage( receiver.CommonLibrarySetting input )
        {
            // Both columns read alike because the two types share the simple name
            // CommonLibrarySetting; only the receiver and sender aliases tell them apart.
            string[,] match = {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }, 
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" } 
            };

            sender.CommonLibrarySetting result = new sender.CommonLibrarySetting();
            new CopyValue().CopyTo(true, match, input, result);
            return result;
        }
    }
}
