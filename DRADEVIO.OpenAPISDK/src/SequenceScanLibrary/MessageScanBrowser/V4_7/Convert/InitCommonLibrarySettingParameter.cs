/*
 * Builds the message library's CommonLibrarySetting from the general-browser library's class of
 * the same name. LogInfo and CheckDataInfo are copied through CopyValue.CopyTo.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// InitCommonLibrarySetting Parameter convert class
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        /// <summary>
        /// Response convert SDKIF to Message <br/> 
        /// </summary>
        /// <param name="input">Object DeviceInformation</param>
        /// <returns>MessageScanBrowser4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting</returns> 
        public static MessageScanBrowser4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both types are named CommonLibrarySetting, so the left and right paths read the
            // same; the side is fixed by the argument order and the flag below, not by the text.
            string[,] copySrcDestList = new string[2, 2]{
                    { "CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo" }
                    , { "CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo" }
                };
            MessageScanBrowser4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageScanBrowser4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // True because the output is the message type.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);
            return output;
        }
    }
}
