/*
 * Converts DevReqExtGetApplicationInfo into ReqGetApplicationInfo, and ResGetApplicationInfo into
 * DevResExtGetApplicationInfo. Each method creates an empty target, lists matching property paths
 * in a two-column table and lets CopyValue.CopyTo copy them by reflection. The response method
 * also sets FileStream, which no table row covers.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
    /// <summary>SDKIF 引数とIF 引数の間の変換を行います。</summary>
    class EventGetApplicationInfoParameter
    {
        /// <summary>
        /// Both converters are static, so this constructor is not needed to use them.
        /// </summary>
        public EventGetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// IF 引数（Req）をSDKIF 引数に変換します。
        /// </summary>
        /// <param name="input">IF 引数</param>
        /// <returns>SDKIF 引数</returns>
        public static SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(MessageLink4_13Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo objRet = new SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo();

            //--------------------------------
            // Replaceチェック
            //--------------------------------
            string[,] table = new string[,] 
            {
                {"DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation"},
                {"DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User"},
            };

            //--------------------------------
            // Copyチェック
            //--------------------------------
            Convert.CopyValue convert = new CopyValue();
            // Passing false makes CopyTo read the column 0 paths from input and write the column 1
            // paths into objRet; a field that is missing or null in input leaves objRet's default.
            convert.CopyTo(false, table, input, objRet);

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
        public static MessageLink4_13Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResGetApplicationInfoNS.ResGetApplicationInfo input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            MessageLink4_13Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo objRet = new MessageLink4_13Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();

            //--------------------------------
            // Replaceチェック
            //--------------------------------
            string[,] table = new string[,] 
            {
                {"DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result"},
                {"DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName"},
                {"DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm"},
            };

            //--------------------------------
            // Copyチェック
            //--------------------------------
            Convert.CopyValue convert = new CopyValue();
            // Passing true reverses the columns: Result, FileName and theSignedForm are read
            // through ResGetApplicationInfo paths and written through DevResExtGetApplicationInfo
            // paths.
            convert.CopyTo(true, table, input, objRet);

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
    }
}
