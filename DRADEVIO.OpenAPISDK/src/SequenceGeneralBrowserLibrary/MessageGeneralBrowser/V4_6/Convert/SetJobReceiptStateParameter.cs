/*
 * Converts the SDK's ReqSetJobReceiptState into the 4.6 message library's
 * AppReqExtSetJobReceiptState. It copies application registration, session, start-key state and
 * job type through CopyValue.CopyTo, with true first.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor stops instantiation from outside; callers use the static
        /// ToReqMessage.
        /// </summary>
        private SetJobReceiptStateParameter(){}

        /// <summary>
        /// async版APIを使用する場合
        /// ReqのIFはSeqに依存するのでAppReqExtのデータをReqSdkIFへ変換する
        /// </summary>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {

            /*  
              変換表  Key=Message , Value = SDKIF 
            */
            string[,] comparisonTable = {     
                 {"AppReqExtSetJobReceiptState.ApplicationRegistration"     ,  "ReqSetJobReceiptState.ApplicationRegistration"}
                 ,{"AppReqExtSetJobReceiptState.Session"                    ,  "ReqSetJobReceiptState.Session"}
                 ,{"AppReqExtSetJobReceiptState.StartKeyState"              ,  "ReqSetJobReceiptState.StartKeyState"}
                 ,{"AppReqExtSetJobReceiptState.JobType"                    ,  "ReqSetJobReceiptState.JobType"}

            };

            //リクエストデータ
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();

            //コピー処理（自動暗号化）
            new CopyValue().CopyTo(true, comparisonTable, input, output);

            // Here the first table column names the output type and the second names the input,
            // and each call returns a new output object.
            return output;
        }
        
    }
}
