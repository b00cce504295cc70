/*
 * Converts screen-retrieval messages between the message library's
 * DevReqExtGetScreen/DevResExtGetScreen types and the SDK's ReqGetScreen/ResGetScreen types.
 * ToReqSdkIF copies registration, device, session, user, event and language data from the device
 * request into a new SDK request. ToResMessage copies Result and Screen from the SDK response into
 * a new message-side response. Each method lists its mapping as a two-column path table, and
 * CopyValue.CopyTo converts each listed property by name.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MessageIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{    /// <summary>
    /// 画面取得要求～Parameter型変換
    /// </summary>    
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {

        }

        /// <summary>
        /// 画面取得要求　I/F型変換
        /// </summary>
        /// <param name="input">DevReqExtGetScreen</param>
        /// <returns>ReqGetScreen型情報</returns>
        public static SDKIF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageIF input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                 {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                 {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                 {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                 {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                 {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                 {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
            };

            // A fresh CopyValue is created per call, so its namespace pair list is rebuilt each
            // time.
            CopyValue copy = new CopyValue();
            SDKIF.ReqGetScreenNS.ReqGetScreen result = new SDKIF.ReqGetScreenNS.ReqGetScreen();

            // false reads column 0 from input and writes column 1. Rows apply because result is a
            // ReqGetScreen, which matches the first segment of column 1.
            copy.CopyTo(false, table, input, result);
            return result;
        }

        /// <summary>
        /// 画面取得応答　I/F型変換
        /// </summary>
        /// <param name="input">ResGetScreen型</param>
        /// <returns>DevResExtGetScreen型</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SDKIF.ResGetScreenNS.ResGetScreen input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                 {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                 {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
            };

            // The result starts as a new DevResExtGetScreen, so properties missing from the table
            // keep their defaults.
            CopyValue copy = new CopyValue();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // true reads the ResGetScreen paths in column 1 and writes the DevResExtGetScreen
            // paths in column 0. A null input throws ArgumentNullException.
            copy.CopyTo(true, table, input, result);
            return result;
        }
    }
}
