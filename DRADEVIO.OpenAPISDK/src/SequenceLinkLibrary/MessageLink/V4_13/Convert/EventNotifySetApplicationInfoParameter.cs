/*
 * Converts DevReqExtNotifySetApplicationInfo into ReqNotifySetApplicationInfo, and
 * ResNotifySetApplicationInfo into DevResExtNotifySetApplicationInfo. Both methods create an empty
 * target, describe matching property paths in a two-column table and hand the copy to
 * CopyValue.CopyTo. Only the request direction also sets FileStream, outside the table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
    /// <summary>SDKIF 引数とIF 引数の間の変換を行います。</summary>
    class EventNotifySetApplicationInfoParameter
    {
        /// <summary>
        /// Both converters are static, so this constructor is not needed to use them.
        /// </summary>
        public EventNotifySetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// IF 引数（Req）をSDKIF 引数に変換します。
        /// </summary>
        /// <param name="input">IF 引数</param>
        /// <returns>SDKIF 引数</returns>
        public static SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(MessageLink4_13Library.IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo objRet = new SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();

            //--------------------------------
            // Replaceチェック
            //--------------------------------
            string[,] table = new string[,] 
            {
                {"DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifySetApplicationInfo.User", "ReqNotifySetApplicationInfo.User"},
                {"DevReqExtNotifySetApplicationInfo.SetOperationRequest", "ReqNotifySetApplicationInfo.SetOperationRequest"},
                {"DevReqExtNotifySetApplicationInfo.FileName", "ReqNotifySetApplicationInfo.FileName"},
                {"DevReqExtNotifySetApplicationInfo.theSignedForm", "ReqNotifySetApplicationInfo.theSignedForm"},
            };

            //--------------------------------
            // Copyチェック
            //--------------------------------
            Convert.CopyValue convert = new CopyValue();
            // Passing false reads the six column 0 paths from input and writes the column 1 paths
            // into objRet. Sources that are null or missing, for example an absent
            // SetOperationRequest, leave objRet's defaults in place.
            convert.CopyTo(false, table, input, objRet);

            // アプリリストファイルは、StreamオブジェクトなのでCopyValueでは、複製できないので、ここで複製する。
            if (input.FileStream != null)
            {
                // FileStream has no table row, so it is set here; when input has none, objRet
                // keeps its default.
                objRet.FileStream = input.FileStream;
            }

            //--------------------------------
            // 戻り値
            //--------------------------------
            return objRet;
        }

        /// <summary>
        /// SDKIF 引数（Res）をIF 引数に変換します。
        /// </summary>
        /// <param name="input">SDKIF 引数</param>
        /// <returns>IF 引数</returns>
        public static MessageLink4_13Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            MessageLink4_13Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo objRet = new MessageLink4_13Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();

            //--------------------------------
            // Replaceチェック
            //--------------------------------
            string[,] table = new string[,] 
            {
                {"DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result"},
            };

            //--------------------------------
            // Copyチェック
            //--------------------------------
            Convert.CopyValue convert = new CopyValue();
            // Passing true reads through the ResNotifySetApplicationInfo column. Only Result is
            // mapped, so no other property of the response reaches objRet.
            convert.CopyTo(true, table, input, objRet);

            //--------------------------------
            // 戻り値
            //--------------------------------
            return objRet;
        }
    }
}
