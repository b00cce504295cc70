/*
 * Turns the SDK-side CommonLibrarySetting into the version 4.0 message-layer class of the same
 * name, copying LogInfo and CheckDataInfo through CopyValue with the request-direction flag. Both
 * table columns hold identical paths because the two classes share a name; the parameter's fully
 * qualified type tells them apart.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.CommonLibrarySettingNS;

/// <summary>
/// SequenceOtherALibrary.Convert 名前空間の定義
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Convert
{
    class InitCommonLibrarySettingParameter
    {
        private string[,] ParameterTable = null;

        public InitCommonLibrarySettingParameter()
        {
            ParameterTable = new string[,] { 
                    { "CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo" },
                    { "CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo" }
            };
        }

        /// <summary>
        /// ToMessage method
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting ret = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, ParameterTable, input, ret);
            return (ret);
        }

    }
}
