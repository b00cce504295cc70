/*
 * Converts GetApplicationInfo data in both directions between the message library and the sequence
 * library. ToReqSdkIF copies a device request into a new sequence request, and ToResMessage copies
 * a sequence response into a new message response. Each uses a fresh CopyValue and a table of
 * matching property paths. The file stream is in neither table and is assigned by reference after
 * the table copy.
 */
using System;
using System.IO;

using MESSAGE = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;
using SEQUENCE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    /// <summary>OpenAPIKeyType GetApplicationInfo用の変換情報を管理する。</summary>
    internal class EventGetApplicationInfoParameter
    {

        /// <summary>SDK送信用の引数を作成します。</summary>
        /// <param name="input">変換元のインスタンス情報</param>
        /// <returns>変換後のインスタンス</returns>
        public static SEQUENCE.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(
            MESSAGE.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo input)
        {
            // Column 0 holds message paths and column 1 sequence paths. With bTo false, CopyValue
            // reads column 0 from input and writes column 1 onto output.
            string[,] table ={
                {"DevReqExtGetApplicationInfo.ApplicationRegistration","ReqGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtGetApplicationInfo.DeviceInformation","ReqGetApplicationInfo.DeviceInformation"},
                {"DevReqExtGetApplicationInfo.User","ReqGetApplicationInfo.User"},
            };

            SEQUENCE.ReqGetApplicationInfoNS.ReqGetApplicationInfo output = new SEQUENCE.ReqGetApplicationInfoNS.ReqGetApplicationInfo();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            return output;
        }



        /// <summary>メッセージ送信用の引数を作成します。</summary>
        /// <param name="input">SDKから送られた結果情報</param>
        /// <returns>変換後のインスタンス</returns>
        public static MESSAGE.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(
            SEQUENCE.ResGetApplicationInfoNS.ResGetApplicationInfo input)
        {
            string[,] table ={
                {"DevResExtGetApplicationInfo.Result","ResGetApplicationInfo.Result"},
                {"DevResExtGetApplicationInfo.FileName","ResGetApplicationInfo.FileName"},
                {"DevResExtGetApplicationInfo.theSignedForm","ResGetApplicationInfo.theSignedForm"},
            };

            MESSAGE.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo output = new MESSAGE.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            // Both objects then hold the same stream object. When the input has no stream, the
            // output keeps whatever its constructor set.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }
    }
}
