/// <summary>
/// Conversion table(CommonLibrarySetting)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using CommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(CommonLibrarySetting)
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">SdkCommonLibrarySetting</param>
        /// <seealso cref="CommonLibrarySetting"/>
        public static CommonLibrarySetting ToMessage(SdkCommonLibrarySetting input)
        {
            // Both types are named CommonLibrarySetting, so the two columns read alike. By the
            // pattern used throughout this folder, the left column is the message-library setting
            // built by this method and the right column is the general-browser setting passed in.
            // Only LogInfo and CheckDataInfo are listed.
            string[,] changeParameter =
                     {
                                { "CommonLibrarySetting.LogInfo",  "CommonLibrarySetting.LogInfo" }
                              , { "CommonLibrarySetting.CheckDataInfo",  "CommonLibrarySetting.CheckDataInfo" }
                     };


            // A new message-library setting object is created; the variable name's req prefix does
            // not reflect a request type.
            CommonLibrarySetting reqCommonLibrarySetting= new CommonLibrarySetting();
            // true is used because the input is the SDK-side setting.
            new CopyValue().CopyTo(true, changeParameter, input, reqCommonLibrarySetting);

            // The converted setting is returned to the caller.
            return reqCommonLibrarySetting;
        }
    }
}
