/*
 * Turns a device-side close-screen notification (DevRptExtNotifyCloseScreen) into the SDK's
 * RptNotifyCloseScreen. A four-row table of same-named properties (application registration,
 * device information, user, close information) goes to CopyValue.CopyTo with false first.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// Stateless holder for a single static conversion; calling it needs no instance.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter() { }
        /// <summary>
        /// SetはReqのIFを指しているので
        /// 取得したデータをReqのIFへ変換する
        /// </summary>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {

            /*  
              変換表  Key=Dev , Value=Rpt 
            */
            string[,] comparisonTable = {    
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration"         ,  "RptNotifyCloseScreen.ApplicationRegistration"}
                ,{"DevRptExtNotifyCloseScreen.DeviceInformation"              ,  "RptNotifyCloseScreen.DeviceInformation"}
                ,{"DevRptExtNotifyCloseScreen.User"                           ,  "RptNotifyCloseScreen.User"}
                ,{"DevRptExtNotifyCloseScreen.CloseInfo"                      ,  "RptNotifyCloseScreen.CloseInfo"}
            };

            //リクエストデータ
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            //コピー処理（自動暗号化）
            new CopyValue().CopyTo(false, comparisonTable, input, output);

            // Each call returns a newly created RptNotifyCloseScreen.
            return output;
        }
    }
}
