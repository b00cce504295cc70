/*
 * Converts the GetApplicationInfo messages between the MessageLink4_10Library device types and the
 * SequenceLink SDK types. ToReqSdkIF copies a device request into a new ReqGetApplicationInfo, and
 * ToResMessage copies an SDK response into a new DevResExtGetApplicationInfo. Both methods
 * describe their field mappings as a table of dotted paths, with the MessageLink side in column 0
 * and the SequenceLink side in column 1. CopyValue.CopyTo does the reflection copy: false copies
 * column 0 to column 1, and true copies the reverse.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    internal class EventGetApplicationInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// アプリケーションコマンドデータをSDKのインターフェースに表現を変換する。
        /// </summary>
        /// <param name="input">アプリケーションコマンドデータ。</param>
        /// <returns>SDKのインターフェース。</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(MessageLink4_10Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo input)
        {
            //コピー先の情報配列
            string[,] table = new string[3, 2] 
            {
                {"DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation"},
                {"DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User"},
            };
            //コピー先の作成
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo();

            //アプリケーションリクエストコマンドをSequenceのインターフェースにコピーを行う。
            new CopyValue().CopyTo(false, table, input, output);

            // Fields not listed in the table, or null on the input, keep the defaults of the new
            // ReqGetApplicationInfo.
            return output;
        }

        /// <summary>
        /// SDKのインターフェースをアプリケーションコマンドデータに表現を変換する
        /// </summary>
        /// <param name="input">SDKのインターフェース</param>
        /// <returns>アプリケーションコマンドデータ</returns>
        public static MessageLink4_10Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResGetApplicationInfoNS.ResGetApplicationInfo input)
        {
            //コピー先の情報配列
            string[,] table = new string[3, 2] 
            {
                {"DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result"},
                {"DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName"},
                {"DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm"},
            };
            //コピー先の作成
            MessageLink4_10Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo output = new MessageLink4_10Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();

            //アプリケーションリクエストコマンドをSequenceのインターフェースにコピーを行う。
            new CopyValue().CopyTo(true, table, input, output);

            // FileStream is not in the table and is assigned directly, so the response shares the
            // input's stream object instead of a copy; when it is null, output keeps its own
            // default.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            
            return output;
        }
    }
}
