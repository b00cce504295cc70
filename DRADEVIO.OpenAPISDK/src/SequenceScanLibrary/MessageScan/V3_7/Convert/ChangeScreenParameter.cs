/*
 * Converts an SDK ReqChangeScreen into a MessageScan 3.7 AppReqExtChangeScreen by giving CopyValue
 * a table of three member paths to copy. Its constructor is private, so it is used only through
 * the static method.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// ChangeScreenコンバートクラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        #region Constructor

        /// <summary>コンストラクタ</summary>
        private ChangeScreenParameter()
        {
        }

        #endregion

        #region static Method

        /// <summary>
        /// SDK独自IF要求パラメーターからMessage要求パラメーターに変換する
        /// </summary>
        /// <param name="input">SDK独自IF要求パラメーター</param>
        /// <returns>Message要求パラメーター</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // コピーするパラメーターと値を定義
            string[,] copyTable = { 
                                    { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                                    { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                                    { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
                                  };
            //出力用要求パラメーター
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            //コピー
            CopyValue copyValue = new CopyValue();
            // Each row names the message-side member first and the SDK-side member second, and
            // true selects the request direction. FunctionVersion is not listed, so it keeps the
            // value a new AppReqExtChangeScreen starts with.
            copyValue.CopyTo(true, copyTable, input, output);
            return output;
        }

        #endregion        
    }
}
