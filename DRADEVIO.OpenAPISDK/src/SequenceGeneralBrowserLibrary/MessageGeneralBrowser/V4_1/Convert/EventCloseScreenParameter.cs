/*
 * Converts close-screen messages between the message library's
 * DevReqExtCloseScreen/DevResExtCloseScreen types and the SDK's ReqCloseScreen/ResCloseScreen
 * types. ToReqSdkIF copies eight properties, including print, scan and box settings, from the
 * device request into a new SDK request. ToResMessage copies FuncionVersion, Result and
 * DisplayError from the SDK response into a new message-side response. Both methods hand their
 * path table to CopyValue.CopyTo, which converts nested objects by matching property names and
 * fills the new result in place.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MessageIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// 画面クローズ要求～Parameter型変換
    /// </summary> 
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {

        }

        /// <summary>
        /// 画面クローズ要求　I/F型変換
        /// </summary>
        /// <param name="input">DevReqExtCloseScreen</param>
        /// <returns>ReqCloseScreen型情報</returns>
        public static SDKIF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(MessageIF input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
             {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
             {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
             {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
             {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
             {"DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"},
             {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
             {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
             {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"},
            };

            // Each call uses its own CopyValue instance, with a freshly built namespace pair list.
            CopyValue copy = new CopyValue();
            SDKIF.ReqCloseScreenNS.ReqCloseScreen result = new SDKIF.ReqCloseScreenNS.ReqCloseScreen();

            // false copies from column 0 (DevReqExtCloseScreen paths) to column 1. A row is
            // applied only if its target's first segment, ReqCloseScreen, matches result's type
            // name.
            copy.CopyTo(false, table, input, result);
            return result;
        }

        /// <summary>
        /// 画面クローズ応答　I/F型変換
        /// </summary>
        /// <param name="input">ResCloseScreen型</param>
        /// <returns>DevResExtCloseScreen型</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(SDKIF.ResCloseScreenNS.ResCloseScreen input)
        {


            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
             {"DevResExtCloseScreen.FuncionVersion", "ResCloseScreen.FuncionVersion"},
             {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
             {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"},
            };

            // Property names are used exactly as they appear in the table, so the paths must match
            // the property names on both types, or GetProperty returns null and the row is
            // skipped.
            CopyValue copy = new CopyValue();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            // true reads column 1 from the ResCloseScreen input and writes column 0 into result. A
            // null input throws ArgumentNullException.
            copy.CopyTo(true, table, input, result);
            return result;
        }
    }
}
