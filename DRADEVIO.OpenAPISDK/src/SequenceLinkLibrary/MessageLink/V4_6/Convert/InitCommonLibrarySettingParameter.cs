/*
 * Maps the SDK CommonLibrarySetting onto the MessageLink4_6Library type of the same name, copying
 * LogInfo and CheckDataInfo. Because the two types share a simple name, both columns of the table
 * read alike, and the parameter type is written with its namespace.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class InitCommonLibrarySettingParameter
    {

        public InitCommonLibrarySettingParameter()
        {
        }

        public static CommonLibrarySetting ToMessage(SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }, 
{"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" } 
};

            CommonLibrarySetting output = new CommonLibrarySetting();
            cp.CopyTo(true, copyVal, input, output);
            return output;
        }
    }
}
