/*
 * Maps the start-print-job exchange between the device message types and the SDK interface types.
 * ToReqSdkIF turns a DevReqExtStartJob into a ReqStartPrintJob, and ToResMessage turns a
 * ResStartPrintJob into a DevResExtStartJob. The message side is named StartJob while the SDK side
 * is named StartPrintJob. Each method builds its output and fills it through CopyValue.CopyTo,
 * passing false toward the SDK type and true toward the message type.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// Stateless; both conversions are static and independent of each other.
    /// </summary>
    class EventStartPrintJobParameter
    {
        public EventStartPrintJobParameter(){}

        /// <summary>
        /// SetはReqのIFを指しているので
        /// 取得したデータをReqのIFへ変換する
        /// </summary>
        public static ReqStartPrintJob ToReqSdkIF(DevReqExtStartJob input)
        {
            /*  
              変換表  Key=Dev , Value=Req 
            */
            string[,] comparisonTable = {     
                 {"DevReqExtStartJob.ApplicationRegistration"     ,  "ReqStartPrintJob.ApplicationRegistration"}
                 ,{"DevReqExtStartJob.DeviceInformation"          ,  "ReqStartPrintJob.DeviceInformation"}
                 ,{"DevReqExtStartJob.Session"                    ,  "ReqStartPrintJob.Session"}
                 ,{"DevReqExtStartJob.User"                       ,  "ReqStartPrintJob.User"}
                 ,{"DevReqExtStartJob.PrintSetting"               ,  "ReqStartPrintJob.PrintSetting"}
                 ,{"DevReqExtStartJob.FileName"                   ,  "ReqStartPrintJob.FileName"}
                 ,{"DevReqExtStartJob.theSignedForm"              ,  "ReqStartPrintJob.theSignedForm"}
                 ,{"DevReqExtStartJob.FileStream"                 ,  "ReqStartPrintJob.FileStream"}

            };

            //リクエストデータ
            ReqStartPrintJob output = new ReqStartPrintJob();

            //コピー処理（自動暗号化）
            new CopyValue().CopyTo(false, comparisonTable, input, output);

            // The request table has eight rows, covering registration, device, session and user,
            // plus print settings, the file name, theSignedForm and the file stream, each paired
            // with the identically named ReqStartPrintJob property.
            return output;
        }

        /// <summary>
        /// Getは受け取りなのでDevの型に合わせ
        /// 受け取ったReq([Set]SDKIF)のデータをDev用へ変換する
        /// </summary>
        public static DevResExtStartJob ToResMessage(ResStartPrintJob input)
        {

            /*  
                変換表  Key=Dev , Value=Res 
            */
            string[,] comparisonTable ={
                  {"DevResExtStartJob.Result"              ,  "ResStartPrintJob.Result"}
                  ,{"DevResExtStartJob.PrintObjectSetting" ,  "ResStartPrintJob.PrintObjectSetting"}
            };

            //ResStartPrintJob
            DevResExtStartJob output = new DevResExtStartJob();

            //コピー処理（DeKey）
            new CopyValue().CopyTo(true, comparisonTable, input, output);

            // The reply table lists just two rows, the result and the print object setting, and a
            // new DevResExtStartJob is returned per call.
            return output;
        }
 
        
    }
}
