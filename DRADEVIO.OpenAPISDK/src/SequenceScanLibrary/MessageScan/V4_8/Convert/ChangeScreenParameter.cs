/*
 * Converts an SDK change-screen request into a new V4.8 request message. It does so by handing a
 * table of member-name pairs to CopyValue.CopyTo. The constructor is private, so the class is used
 * only through its static method.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 要素の設定値のコピーを行う
    /// ※ I/FとVer毎によって随時作成して下さい。
    /// </summary>
    class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// Each row of the table pairs a member of the message (first column) with the SDK
        /// interface member it is copied from (second column). Only these three members are copied,
        /// and CopyTo is called with true.
        /// </summary>
        public static MessageScan4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // 各メンバの対応付けをここで行う
            // SDKのIFのメンバ名と、Message毎クラスライブラリのメンバ名の対応付け
            string[,] memberList = {
                    {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                    {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                    {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
                                   };

            // 変数宣言
            MessageScan4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen toMember = new MessageScan4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // クラス間のコピー
            new CopyValue().CopyTo(true, memberList, input, toMember);

            // A new message object is built on every call; members not listed in the table keep
            // their default values.
            return toMember;
        }
    }
}
