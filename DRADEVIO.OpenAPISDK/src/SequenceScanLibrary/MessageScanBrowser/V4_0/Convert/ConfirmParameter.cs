/*
 * Converts the confirm exchange for the 4.0 message interface in both directions: ToReqMessage
 * builds the device request from the general-browser SDK request, and ToResSdkIF builds the SDK
 * response from the device response. Each creates a fresh output object, passes a key table to the
 * V4_0 CopyValue.CopyTo and returns the result, and only the flag and the created side differ.
 * Unlike the other 4.0 converters with a constructor, this one has a public constructor, though
 * both methods are static.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class ConfirmParameter
    {
        #region [コンストラクタ]
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
        }
        #endregion


        #region [SDK IF から 自クラス IF へ変換]

        /// <summary>
        /// SDK IF　から　自クラスIF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // The rows are Session, ApplicationRegistration and Item, and the device message being
            // built is named in the first column.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtConfirm.Session","ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item","ReqConfirmNS.Item"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue copy = new CopyValue();

            // True is passed for the request direction, where the first-column type is written to.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion


        #region [他クラスIF から SDK IFへ変換]

        /// <summary>
        /// 外部システム　から　SDK IF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The device response type still comes first, though here it is the side being read.
            string[,] mapKeysPairs =
                        {
{"AppResExtConfirm.Result","ResConfirm.Result"},
{"AppResExtConfirm.Item","ResConfirm.Item"},
                        };

            //変数初期化処理
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();

            //変換処理
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue copy = new CopyValue();

            // False is passed, matching DeviceInfoParameter's response conversion, and only Result
            // and Item are named for copying into the SDK response.
            copy.CopyTo(false, mapKeysPairs, input, output);

            //返却
            return output;
        }
        #endregion
    }
}
