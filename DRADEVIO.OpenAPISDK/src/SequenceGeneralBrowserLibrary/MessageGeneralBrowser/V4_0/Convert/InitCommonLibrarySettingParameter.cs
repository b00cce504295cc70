/*
 * Copies the SDK's common library setting, its log and check-data information, into the version
 * 4.0 message library's type of the same name through one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;

using IF_4_0 =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using SequenceLibrary =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        public static IF_4_0.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceLibrary.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting because the types share a name in different
            // namespaces; the first column still refers to the 4.0 target.
            string[,] copyParameterTodata = { {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                                              {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                                            };
            IF_4_0.CommonLibrarySettingNS.CommonLibrarySetting data = new IF_4_0.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, copyParameterTodata, input, data);
            return data;
        }
    }
}
