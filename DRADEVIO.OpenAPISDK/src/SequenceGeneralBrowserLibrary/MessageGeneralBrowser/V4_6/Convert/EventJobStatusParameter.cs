/*
 * Turns a device-side job status report (DevRptExtJobStatus) into the SDK's RptJobStatus. It
 * passes a five-row name table to CopyValue.CopyTo with false as the first argument. The rows pair
 * session, application registration, device information, user and job information with the
 * same-named Rpt properties.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// Holds one static conversion and keeps no state.
    /// </summary>
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        ///任意機能：ジョブ状態通知［RO → CM］受信
        ///SetはReqのIFを指しているので
        ///取得したデータをReqのIFへ変換する
        /// </summary>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {

            /*  
              変換表  Key=Dev , Value=Rpt 
            */
            string[,] comparisonTable = {    
                {"DevRptExtJobStatus.Session"                         ,  "RptJobStatus.Session"}
                ,{"DevRptExtJobStatus.ApplicationRegistration"        ,  "RptJobStatus.ApplicationRegistration"}
                ,{"DevRptExtJobStatus.DeviceInformation"              ,  "RptJobStatus.DeviceInformation"}
                ,{"DevRptExtJobStatus.User"                           ,  "RptJobStatus.User"}
                ,{"DevRptExtJobStatus.JobInformation"                 ,  "RptJobStatus.JobInformation"}
            };

            //リクエストデータ
            RptJobStatus output = new RptJobStatus();

            //コピー処理（自動暗号化）
            new CopyValue().CopyTo(false, comparisonTable, input, output);

            // The output is created inside the method, so each call returns its own RptJobStatus.
            return output;
        }
    }
}
