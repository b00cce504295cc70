/*
 * Converts the NotifyGetApplicationInfo messages between MessageLink4_10Library device types and
 * the SequenceLink SDK types. ToReqSdkIF copies seven mapped fields of a device request into a new
 * ReqNotifyGetApplicationInfo and then hands over FileStream directly. ToResMessage copies three
 * fields of the SDK response back into a new DevResExtNotifyGetApplicationInfo. Each method builds
 * a path table whose column 0 is the MessageLink side. CopyValue.CopyTo reads column 0 when passed
 * false and column 1 when passed true.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    internal class EventNotifyGetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyGetApplicationInfoParameter()
        {

        }

        /// <summary>
        /// アプリケーションコマンドデータをSDKのインターフェースに表現を変換する。
        /// </summary>
        /// <param name="input">アプリケーションコマンドデータ。</param>
        /// <returns>SDKのインターフェース。</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(MessageLink4_10Library.IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
        {
            //コピー先の情報配列
            string[,] table = new string[7, 2] 
            {
                {"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifyGetApplicationInfo.Session", "ReqNotifyGetApplicationInfo.Session"},
                {"DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User"},
                {"DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo"},
                {"DevReqExtNotifyGetApplicationInfo.FileName", "ReqNotifyGetApplicationInfo.FileName"},
                {"DevReqExtNotifyGetApplicationInfo.theSignedForm", "ReqNotifyGetApplicationInfo.theSignedForm"},
            };

            //コピー先の作成
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();

            //アプリケーションリクエストコマンドをSequenceのインターフェースにコピーを行う。
            new CopyValue().CopyTo(false, table, input, output);

            // FileStream is outside the table, so it is not rebuilt by CopyValue; the request
            // shares the input's stream object.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            // Fields missing from the table, or null on the input, keep the defaults of the new
            // request.
            return output;
        }

        /// <summary>
        /// SDKのインターフェースをアプリケーションコマンドデータに表現を変換する
        /// </summary>
        /// <param name="input">SDKのインターフェース</param>
        /// <returns>アプリケーションコマンドデータ</returns>
        public static MessageLink4_10Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
        {
            //コピー先の情報配列
            string[,] table = new string[3, 2] 
            {
                {"DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result"},
                {"DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo"},
                {"DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User"},
            };

            //コピー先の作成
            MessageLink4_10Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo output = new MessageLink4_10Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();

            //アプリケーションリクエストコマンドをSequenceのインターフェースにコピーを行う。
            new CopyValue().CopyTo(true, table, input, output);

            // No FileStream is handled in this direction; only Result, RequestInfo and User reach
            // the device response.
            return output;
        }
    }
}
