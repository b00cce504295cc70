using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Converts the SDK's library control setting into the version 3.6 message-side object. Both
    /// sides use the same type and property names, so each row pairs identical strings.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Packaging processing of CommonLibrarySetting(IF)
        /// </summary>
        /// <param name="input">Library control setting</param>
        /// <returns>Library control setting(IF for MessageScan)</returns>
        public static CommonLibrarySetting ToMessage(
            SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };
            // Return value generation
            CommonLibrarySetting retVal = new CommonLibrarySetting();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // The true flag goes with the SDK-to-message direction, as in every ToMessage and
            // ToResMessage in this set.
            copyValue.CopyTo(true, convList, input, retVal);
            return retVal;
        }
    }
}
