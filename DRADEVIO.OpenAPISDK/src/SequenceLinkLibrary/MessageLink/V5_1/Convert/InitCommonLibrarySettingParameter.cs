/*
 * Converts the SDK's common library setting into the MessageLink 5.1 form by copying LogInfo and
 * CheckDataInfo into a new message object through CopyValue.CopyTo. Both columns read
 * CommonLibrarySetting, matching the two classes' shared name in different namespaces.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        #region Request

        public static DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // A list of property names that need to be copied
            string[,] CopyValues = 
                { { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }
                , { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }};
            // Return Value
            DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting retObj =
                new DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // copy
            new CopyValue().CopyTo(true, CopyValues, input, retObj);

            return retObj;
        }
        #endregion
    }
}
