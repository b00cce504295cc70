/*
 * Converts connection messages between the message library's DevReqExtConnect/DevResExtConnect
 * types and the SDK's ReqConnect/ResConnect types. ToReqSdkIF copies ApplicationRegistration,
 * DeviceInformation and Langcode from the device request into a new SDK request. ToResMessage
 * copies FunctionVersion, Result and Session from the SDK response into a new message-side
 * response. Both methods delegate the copying to CopyValue.CopyTo through a path table.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MessageIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtConnectNS.DevReqExtConnect;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// 接続要求～Parameter型変換
    /// </summary>
    internal class EventConnectParameter
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        { 
        
        }

        /// <summary>
        /// 接続要求　I/F型変換
        /// </summary>
        /// <param name="input">DevReqExtConnect</param>
        /// <returns>ReqConnect型情報</returns>
        public static SDKIF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageIF input)
        {

            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                 {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                 {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                 {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };

            // A fresh CopyValue is created per call, so no state is shared between conversions.
            CopyValue copy = new CopyValue();
            SDKIF.ReqConnectNS.ReqConnect result = new SDKIF.ReqConnectNS.ReqConnect();

            // false reads column 0 and writes column 1 into the new ReqConnect. A null input
            // throws ArgumentNullException.
            copy.CopyTo(false, table, input, result);
            return result;
        }

        /// <summary>
        /// 接続応答　I/F型変換
        /// </summary>
        /// <param name="input">ResConnect型</param>
        /// <returns>DevResExtConnect型</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SDKIF.ResConnectNS.ResConnect input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                 {"DevResExtConnect.FunctionVersion", "DevResExtConnect.FunctionVersion"},
                 {"DevResExtConnect.Result", "ResConnect.Result"},
                 {"DevResExtConnect.Session", "ResConnect.Session"},
            };

            // The first row names DevResExtConnect in both columns. GetTargetObject never checks a
            // path's first segment, so the source side reads FunctionVersion from the ResConnect
            // input. If ResConnect has no such property, that row is skipped.
            CopyValue copy = new CopyValue();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect();

            // true reads column 1 from input and writes column 0. All three rows apply because
            // column 0 starts with DevResExtConnect, result's type name.
            copy.CopyTo(true, table, input, result);
            return result;
        }
    }
}
