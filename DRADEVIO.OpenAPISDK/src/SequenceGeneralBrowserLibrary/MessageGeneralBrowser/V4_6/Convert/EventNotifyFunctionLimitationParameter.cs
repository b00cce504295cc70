/*
 * Converts the function-limitation notification both ways: a device request
 * DevReqExtNotifyFunctionLimitation becomes the SDK's ReqNotifyFunctionLimitation, and the SDK's
 * ResNotifyFunctionLimitation reply becomes DevResExtNotifyFunctionLimitation. Both static methods
 * create an empty output and hand it to CopyValue.CopyTo with a name table. The request direction
 * passes false first and the reply direction passes true. The methods share nothing, so they can
 * be called independently.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// Has no fields; apart from the constructor, its members are static.
    /// </summary>
    class EventNotifyFunctionLimitationParameter
    {
        /// <summary>
        /// Neither conversion needs an instance, since both are static.
        /// </summary>
        public EventNotifyFunctionLimitationParameter() { }

        /// <summary>
        /// SetはReqのIFを指しているので
        /// 取得したデータをReqのIFへ変換する
        /// </summary>
        public static ReqNotifyFunctionLimitation ToReqSdkIF(DevReqExtNotifyFunctionLimitation input)
        {
            /*  
              変換表  Key=Dev , Value=Req 
            */
            string[,] comparisonTable = {     
                 {"DevReqExtNotifyFunctionLimitation.ApplicationRegistration"        ,  "ReqNotifyFunctionLimitation.ApplicationRegistration"}
                 ,{"DevReqExtNotifyFunctionLimitation.DeviceInformation"             ,  "ReqNotifyFunctionLimitation.DeviceInformation"}
                 ,{"DevReqExtNotifyFunctionLimitation.Session"                       ,  "ReqNotifyFunctionLimitation.Session"}
                 ,{"DevReqExtNotifyFunctionLimitation.FunctionLimitation"            ,  "ReqNotifyFunctionLimitation.FunctionLimitation"}
                 ,{"DevReqExtNotifyFunctionLimitation.RequestEnableInformation"      ,  "ReqNotifyFunctionLimitation.RequestEnableInformation"}
                 ,{"DevReqExtNotifyFunctionLimitation.DeviceInformation"             ,  "ReqNotifyFunctionLimitation.DeviceInformation"}

            };

            //リクエストデータ
            ReqNotifyFunctionLimitation output = new ReqNotifyFunctionLimitation();

            //コピー処理（自動暗号化）
            new CopyValue().CopyTo(false, comparisonTable, input, output);

            // The request table carries application registration, device information, session, the
            // function limitation data and the request-enable information, each paired by property
            // name.
            return output;
        }


        /// <summary>
        /// Getは受け取りなのでDevの型に合わせ
        /// 受け取ったReq([Set]SDKIF)のデータをDev用へ変換する
        /// </summary>
        public static DevResExtNotifyFunctionLimitation ToResMessage(ResNotifyFunctionLimitation input)
        {
            /*  
                変換表  Key=Dev , Value=Res 
            */
            string[,] comparisonTable ={
                  {"DevResExtNotifyFunctionLimitation.FunctionVersion" ,  "ResNotifyFunctionLimitation.FunctionVersion" }
                ,{"DevResExtNotifyFunctionLimitation.Result"           ,  "DevResExtNotifyFunctionLimitation.Result" }
            };

            //ResResNotifyFunctionLimitation
            DevResExtNotifyFunctionLimitation output = new DevResExtNotifyFunctionLimitation();

            //コピー処理（DeKey）
            new CopyValue().CopyTo(true, comparisonTable, input, output);

            // In the reply table the first column again names the Dev type, which is the output
            // here; its rows cover the function version and the result.
            return output;
        }
    }
}
