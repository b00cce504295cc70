/*
 * Converts the SDK's common library setting (log info and data-check info) into the 4.6 message
 * library's type through CopyValue.CopyTo, passing true first.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// Input and output share the class name CommonLibrarySetting but live in different
        /// namespaces. The parameter is qualified to the SDK type, and the unqualified return type
        /// resolves through the using, so both table columns read alike.
        /// </summary>
        public static CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            /*  
                変換表  Key=Input , Value=Output 
            */
            string[,] comparisonTable ={
           {"CommonLibrarySetting.LogInfo"         ,  "CommonLibrarySetting.LogInfo" }
         , {"CommonLibrarySetting.CheckDataInfo"    ,  "CommonLibrarySetting.CheckDataInfo" }
            };

            CommonLibrarySetting output = new CommonLibrarySetting();

            //コピー処理（暗号化）
            new CopyValue().CopyTo(true, comparisonTable, input, output);

            return output;
        }
    }
}
