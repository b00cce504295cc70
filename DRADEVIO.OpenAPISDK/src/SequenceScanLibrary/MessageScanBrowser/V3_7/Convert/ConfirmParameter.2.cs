/*
 * Converts the confirm exchange in both directions: ToReqMessage turns the SDK request into the
 * device message, and ToResSdkIF turns the device response back into the SDK response. Both follow
 * one pattern of a key table, a fresh output object and one CopyValue.CopyTo call, and differ only
 * in the boolean flag and in which side is created. Sequence.Confirm calls the request side first
 * and calls the response side only when the device status is normal.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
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
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // The rows map Session, ApplicationRegistration and Item, with the device message
            // being built in the first column and the SDK request being read in the second.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtConfirm.Session","ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item","ReqConfirmNS.Item"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.CopyValue copy = new CopyValue();

            // Passing true marks the request direction, where the first-column type is the output.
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
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The column order stays device type first, but here that type is the input and the
            // SDK response is the output.
            string[,] mapKeysPairs =
                        {
{"AppResExtConfirm.Result","ResConfirm.Result"},
{"AppResExtConfirm.Item","ResConfirm.Item"},
                        };

            //変数初期化処理
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();

            //変換処理
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.CopyValue copy = new CopyValue();

            // False is passed for the response direction, matching DeviceInfoParameter, and Result
            // and Item are the only properties named for copying into the SDK response.
            copy.CopyTo(false, mapKeysPairs, input, output);

            //返却
            return output;
        }
        #endregion
    }
}
