/*
 * Converts the NotifySetApplicationInfo messages between MessageLink4_10Library device types and
 * the SequenceLink SDK types. ToReqSdkIF maps six request fields through CopyValue.CopyTo with
 * false, reading the device paths in column 0, and then hands over FileStream directly.
 * ToResMessage copies only the Result of the SDK response into a new
 * DevResExtNotifySetApplicationInfo, passing true so the SDK path in column 1 is read.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    internal class EventNotifySetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifySetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// アプリケーションコマンドデータをSDKのインターフェースに表現を変換する。
        /// </summary>
        /// <param name="input">アプリケーションコマンドデータ。</param>
        /// <returns>SDKのインターフェース。</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(MessageLink4_10Library.IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo input)
        {
            //コピー先の情報配列
            string[,] table = new string[6, 2] 
            {
                {"DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifySetApplicationInfo.User", "ReqNotifySetApplicationInfo.User"},
                {"DevReqExtNotifySetApplicationInfo.SetOperationRequest", "ReqNotifySetApplicationInfo.SetOperationRequest"},
                {"DevReqExtNotifySetApplicationInfo.FileName", "ReqNotifySetApplicationInfo.FileName"},
                {"DevReqExtNotifySetApplicationInfo.theSignedForm", "ReqNotifySetApplicationInfo.theSignedForm"},
            };

            //コピー先の作成
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();

            //アプリケーションリクエストコマンドをSequenceのインターフェースにコピーを行う。
            new CopyValue().CopyTo(false, table, input, output);

            // FileStream is not part of the table; the request shares the input's stream object
            // rather than a copy.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            // Fields absent from the table, or null on the input, keep the defaults of the new
            // request.
            return output;
        }

        /// <summary>
        /// SDKのインターフェースをアプリケーションコマンドデータに表現を変換する
        /// </summary>
        /// <param name="input">SDKのインターフェース</param>
        /// <returns>アプリケーションコマンドデータ</returns>
        public static MessageLink4_10Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
        {
            //コピー先の情報配列
            string[,] table = new string[1, 2] 
            {
                {"DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result"},
            };

            //コピー先の作成
            MessageLink4_10Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo output = new MessageLink4_10Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();

            //アプリケーションリクエストコマンドをSequenceのインターフェースにコピーを行う。
            new CopyValue().CopyTo(true, table, input, output);

            // With a one-row table, every other field of the device response keeps its default.
            return output;
        }
    }
}
