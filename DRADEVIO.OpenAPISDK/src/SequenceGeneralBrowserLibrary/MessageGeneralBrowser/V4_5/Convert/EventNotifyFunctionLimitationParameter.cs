/*
 * Converts the function-limitation exchange in both directions. ToReqSdkIF maps a device-side
 * DevReqExtNotifyFunctionLimitation request into the SDK's ReqNotifyFunctionLimitation, and
 * ToResMessage maps the SDK's ResNotifyFunctionLimitation reply back into a
 * DevResExtNotifyFunctionLimitation. Each method builds a name-pair table, creates an empty output
 * and lets CopyValue.CopyTo do the assignment. It passes false when the target is the SDK type and
 * true when the target is the message type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    internal class EventNotifyFunctionLimitationParameter
    {
        public EventNotifyFunctionLimitationParameter()
        {
        }

        /// <summary>
        /// The table lists application registration, device information, session, the function
        /// limitation itself and request-enable information. It has no User row, unlike the
        /// get-screen request.
        /// </summary>
        public static ReqNotifyFunctionLimitation ToReqSdkIF(DevReqExtNotifyFunctionLimitation input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = { 
                { "DevReqExtNotifyFunctionLimitation.ApplicationRegistration"   , "ReqNotifyFunctionLimitation.ApplicationRegistration"},
                { "DevReqExtNotifyFunctionLimitation.DeviceInformation"         , "ReqNotifyFunctionLimitation.DeviceInformation"},
                { "DevReqExtNotifyFunctionLimitation.Session"                   , "ReqNotifyFunctionLimitation.Session"},
                { "DevReqExtNotifyFunctionLimitation.FunctionLimitation"        , "ReqNotifyFunctionLimitation.FunctionLimitation"},
                { "DevReqExtNotifyFunctionLimitation.RequestEnableInformation"  , "ReqNotifyFunctionLimitation.RequestEnableInformation"},
                { "DevReqExtNotifyFunctionLimitation.DeviceInformation"         , "ReqNotifyFunctionLimitation.DeviceInformation"},
            };

            // コピー元・コピー先を指定してもらう
            ReqNotifyFunctionLimitation output = new ReqNotifyFunctionLimitation();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        }

        /// <summary>
        /// The reply carries the function version and the result, and the first column of each row
        /// is again the message-side name.
        /// </summary>
        public static DevResExtNotifyFunctionLimitation ToResMessage(ResNotifyFunctionLimitation input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = {
                {"DevResExtNotifyFunctionLimitation.FunctionVersion", "ResNotifyFunctionLimitation.FunctionVersion"},
                {"DevResExtNotifyFunctionLimitation.Result", "DevResExtNotifyFunctionLimitation.Result"},
            };

            var output = new DevResExtNotifyFunctionLimitation();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        }
    }
}
