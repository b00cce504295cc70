using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the SDK's common library settings into the message library's type of the same name.
    /// Both table columns therefore use the same prefix.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {}

        /// <summary>
        /// Convert Request parameter SdkIF = Class CommonLibrarySetting  to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Request parameter SdkIF = Class CommonLibrarySetting</param>
        /// <returns>Request parameter MessageScanLibrary CommonLibrarySetting</returns>
        public static MessageScan3_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // MessageScanLibrary.CommonLibrarySetting member and SdkIF.CommonLibrarySetting member correspondence table.
            string[,] copyFields =
            {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
            // The two types share a class name but live in different namespaces; this one is the
            // message library's.
            MessageScan3_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageScan3_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copier = new CopyValue();
            // The flag is true because the data flows from SDK to message library.
            copier.CopyTo(true, copyFields, input, output);
            return output;
        }
    }
}
