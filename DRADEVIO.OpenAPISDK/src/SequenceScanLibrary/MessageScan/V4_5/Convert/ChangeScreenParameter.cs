/*
 * Maps an SDK ReqChangeScreen onto a new 4_5 message scan AppReqExtChangeScreen by passing a table
 * of matching member paths to CopyValue. The class holds no state and its constructor is private,
 * so the static method is its only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// ChangeScreenフォロークラスの初期化
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// SDKのReqChangeScreenをメッセージスキャンのAppReqExtChangeScreenに値を設定する。
        /// 
        /// 引数内のみの処理 
        /// </summary>
        /// <param name="input">sdkのchangeScreen参照</param>
        /// <returns>バージョン内変換のchangeScreen参照</returns>
        public static AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a message-side path with the SDK-side path of the same member. The
            // message type is named in the first column.
            string[,] hierarchy = 
            {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
            };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            CopyValue copyValue = new CopyValue();
            // The first argument is true here, as in the other request mapping, while ToResSdkIF
            // passes false.
            copyValue.CopyTo(true, hierarchy, input, output);

            return (output);
        }
    }
}
