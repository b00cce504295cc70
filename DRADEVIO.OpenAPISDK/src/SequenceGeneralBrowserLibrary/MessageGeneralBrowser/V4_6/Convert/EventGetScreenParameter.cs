/*
 * Converts the get-screen event between the 4.6 message library's device types and the SDK
 * interface types: an incoming DevReqExtGetScreen becomes a ReqGetScreen, and a ResGetScreen reply
 * becomes a DevResExtGetScreen. Both static methods create a fresh output object and pass a name
 * table, the input and the output to CopyValue.CopyTo. The request direction passes false as the
 * first argument and the reply direction passes true.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// Has no fields, so the two conversions share no state and can be called in any order.
    /// </summary>
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// SetはReqのIFを指しているので
        /// 取得したDev用データをReqのIFへ変換する
        /// </summary>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            /*  
              変換表  Key=Dev , Value=Req 
            */
            string[,] comparisonTable = {     
                {"DevReqExtGetScreen.ApplicationRegistration"         ,   "ReqGetScreen.ApplicationRegistration"}
               ,{"DevReqExtGetScreen.DeviceInformation"               ,   "ReqGetScreen.DeviceInformation"}
               ,{"DevReqExtGetScreen.Session"                         ,   "ReqGetScreen.Session"}
               ,{"DevReqExtGetScreen.User"                            ,   "ReqGetScreen.User"}
               ,{"DevReqExtGetScreen.EventInfo"                       ,   "ReqGetScreen.EventInfo"}
               ,{"DevReqExtGetScreen.Langcode"                        ,   "ReqGetScreen.Langcode"}
            };

            //リクエストデータ
            ReqGetScreen output = new ReqGetScreen();

            //コピー処理（自動暗号化）
            new CopyValue().CopyTo(false, comparisonTable, input, output);

            // Each table row uses TypeName.PropertyName form, for example
            // DevReqExtGetScreen.Langcode paired with ReqGetScreen.Langcode. The first column
            // names the Dev type in both methods: here it is the input, and in ToResMessage it is
            // the output.
            return output;
        }

        /// <summary>
        /// Getは受け取りなのでDevの型に合わせ
        /// 受け取ったReq([Set]SDKIF)のデータをDev用へ変換する
        /// </summary>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            /*  
                変換表  Key=Dev , Value=Res 
            */
            string[,] comparisonTable ={
                  {"DevResExtGetScreen.Result" ,  "ResGetScreen.Result" }
                ,{"DevResExtGetScreen.Screen"  ,  "ResGetScreen.Screen" }
            };

            //ResGetScreen
            DevResExtGetScreen output = new DevResExtGetScreen();

            //コピー処理（DeKey）
            new CopyValue().CopyTo(true, comparisonTable, input, output);

            // The reply table has only two rows, the result and the screen, and a new
            // DevResExtGetScreen is returned on each call.
            return output;
        }
    }
}
