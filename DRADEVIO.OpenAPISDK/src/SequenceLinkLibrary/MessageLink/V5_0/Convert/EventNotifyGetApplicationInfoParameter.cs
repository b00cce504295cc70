/*
 * Converts NotifyGetApplicationInfo data between the message and sequence libraries. ToReqSdkIF
 * reads seven paths from the device request into a new sequence request with bTo false, then hands
 * over the file stream by reference. ToResMessage copies the result, request info and user from
 * the sequence response into a new message response with bTo true. Each call uses its own
 * CopyValue.
 */
using System;
using System.IO;

using MESSAGE = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;
using SEQUENCE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    /// <summary>OpenAPIKeyType NotifyGetApplicationInfo用の変換情報を管理する。</summary>
    internal class EventNotifyGetApplicationInfoParameter
    {

        /// <summary>SDK送信用の引数を作成します。</summary>
        /// <param name="input">変換元のインスタンス情報</param>
        /// <returns>変換後のインスタンス</returns>
        public static SEQUENCE.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(
            MESSAGE.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
        {
            // Every row's destination starts with ReqNotifyGetApplicationInfo, the simple name of
            // output, so CopyTo processes all seven rows. A row whose source property is missing
            // or null is skipped, and the output keeps its default there.
            string[,] table ={
                {"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration","ReqNotifyGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifyGetApplicationInfo.DeviceInformation","ReqNotifyGetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifyGetApplicationInfo.Session","ReqNotifyGetApplicationInfo.Session"},
                {"DevReqExtNotifyGetApplicationInfo.User","ReqNotifyGetApplicationInfo.User"},
                {"DevReqExtNotifyGetApplicationInfo.GetStateInfo","ReqNotifyGetApplicationInfo.GetStateInfo"},
                {"DevReqExtNotifyGetApplicationInfo.FileName","ReqNotifyGetApplicationInfo.FileName"},
                {"DevReqExtNotifyGetApplicationInfo.theSignedForm","ReqNotifyGetApplicationInfo.theSignedForm"},
            };

            SEQUENCE.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo output = new SEQUENCE.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            // FileStream is outside the table, so it is assigned here, and the request and the
            // message then share one stream object.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }



        /// <summary>メッセージ送信用の引数を作成します。</summary>
        /// <param name="input">SDKから送られた結果情報</param>
        /// <returns>変換後のインスタンス</returns>
        public static MESSAGE.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo ToResMessage(
            SEQUENCE.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
        {
            // bTo is true here, so column 1 is read from input and column 0, the message side, is
            // written onto output.
            string[,] table ={
                {"DevResExtNotifyGetApplicationInfo.Result","ResNotifyGetApplicationInfo.Result"},
                {"DevResExtNotifyGetApplicationInfo.RequestInfo","ResNotifyGetApplicationInfo.RequestInfo"},
                {"DevResExtNotifyGetApplicationInfo.User","ResNotifyGetApplicationInfo.User"},
            };

            MESSAGE.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo output = new MESSAGE.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }
}
