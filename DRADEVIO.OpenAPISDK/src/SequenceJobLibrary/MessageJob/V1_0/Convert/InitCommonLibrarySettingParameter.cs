/*
 * Builds a MessageJob 1.0 CommonLibrarySetting from the SequenceJob-side setting of the same name,
 * copying its LogInfo and CheckDataInfo members by path through CopyValue.CopyTo into a freshly
 * created result.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    class InitCommonLibrarySettingParameter
    {
        private InitCommonLibrarySettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Each row pairs a path on the message type (first column) with a path on the input
            // type (second column); both sides share names here.
            string[,] copyMap =
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };

            DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting result
                = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            (new CopyValue()).CopyTo(true, copyMap, input, result);

            return result;
        }
    }
}
