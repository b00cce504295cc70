/*
 * Converts the SDK's ReqStartJob into the 4.6 message library's AppReqExtStartJob by passing a
 * ten-row table of same-named properties to CopyValue.CopyTo, with true first.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// Private, so the class cannot be instantiated from outside; ToReqMessage is static.
        /// </summary>
        private StartJobParameter(){}

        /// <summary>
        /// async版APIを使用する場合
        /// ReqのIFはSeqに依存するのでAppReqExtのデータをReqSdkIFへ変換する
        /// </summary>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {

            /*  
              変換表  Key=Dev , Value=Req 
            */
            string[,] comparisonTable = {     
                 {"AppReqExtStartJob.ApplicationRegistration"     ,  "ReqStartJob.ApplicationRegistration"}
                 ,{"AppReqExtStartJob.Session"                    ,  "ReqStartJob.Session"}
                 ,{"AppReqExtStartJob.User"                       ,  "ReqStartJob.User"}
                 ,{"AppReqExtStartJob.StartJobType"               ,  "ReqStartJob.StartJobType"}
                 ,{"AppReqExtStartJob.PrintSetting"               ,  "ReqStartJob.PrintSetting"}
                 ,{"AppReqExtStartJob.ScanSetting"                ,  "ReqStartJob.ScanSetting"}
                 ,{"AppReqExtStartJob.ControlFileSetting"         ,  "ReqStartJob.ControlFileSetting"}
                 ,{"AppReqExtStartJob.ImageTransferProtocolSetting"   ,  "ReqStartJob.ImageTransferProtocolSetting"}
                 ,{"AppReqExtStartJob.BoxSetting"                 ,  "ReqStartJob.BoxSetting"}
                 ,{"AppReqExtStartJob.Preview"                    ,  "ReqStartJob.Preview"}
            };

            //リクエストデータ
            AppReqExtStartJob output = new AppReqExtStartJob();

            //コピー処理（自動暗号化）
            new CopyValue().CopyTo(true, comparisonTable, input, output);

            // The table spans application registration, session, user and start job type, then the
            // print, scan, control-file, image-transfer-protocol and box settings and preview. The
            // first column names AppReqExtStartJob, the output, and the second names ReqStartJob,
            // the input.
            return output;
        }
    }
}
