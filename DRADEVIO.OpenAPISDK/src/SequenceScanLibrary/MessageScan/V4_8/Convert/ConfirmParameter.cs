/*
 * Converts version-confirmation data between the SDK interface types and the V4.8 message types,
 * in both directions, by passing member-name tables to CopyValue.CopyTo. ToReqMessage builds the
 * request message from the SDK request, and ToResSdkIF builds the SDK response from the reply
 * message. The request direction passes true to CopyTo and the response direction passes false.
 * Both methods are static.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 要素の設定値のコピーを行う
    /// ※ I/FとVer毎によって随時作成して下さい。
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter() { }

        /// <summary>
        /// The table maps three members: Session, ApplicationRegistration and Item. The first
        /// column names the destination member in the message and the second names the source in
        /// the SDK request.
        /// </summary>
        public static MessageScan4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // 各メンバの対応付けをここで行う
            // SDKのIFのメンバ名と、Message毎クラスライブラリのメンバ名の対応付け
            // ReqConfirm より AppReqExtConfirm への変換
            string[,] memberList = {
                                            {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                                            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                                            {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                                   };

            // 変数宣言
            MessageScan4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm toMember =
                                           new MessageScan4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            // クラス間のコピー
            new CopyValue().CopyTo(true, memberList, input, toMember);

            // A new message is returned on each call, and any member outside the table stays at
            // its default value.
            return toMember;
        }

        /// <summary>
        /// The reverse direction copies only Result and Item from the reply message into a new SDK
        /// response, with the columns read in the same order as in ToReqMessage: message member
        /// first, SDK member second.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(
            MessageScan4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // 各メンバの対応付けをここで行う
            // SDKのIFのメンバ名と、Message毎クラスライブラリのメンバ名の対応付け
            // AppResExtConfirm より ResConfirm への変換
            string[,] memberList = {
                                          {"AppResExtConfirm.Result", "ResConfirm.Result"},
                                          {"AppResExtConfirm.Item", "ResConfirm.Item"}
                                   };

            // 変数宣言
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm toMember =
                                                   new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();

            // クラス間のコピー
            new CopyValue().CopyTo(false, memberList, input, toMember);

            // The returned response is always a new object, so the caller's existing response is
            // replaced, not filled in.
            return toMember;
        }
    }
}
