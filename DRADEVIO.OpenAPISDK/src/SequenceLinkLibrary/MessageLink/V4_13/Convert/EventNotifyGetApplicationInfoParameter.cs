/*
 * Converts DevReqExtNotifyGetApplicationInfo into ReqNotifyGetApplicationInfo, and
 * ResNotifyGetApplicationInfo into DevResExtNotifyGetApplicationInfo. Each direction builds an
 * empty target, maps same-named properties through a two-column path table and calls
 * CopyValue.CopyTo. The request direction then sets FileStream, which no table row covers.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
    /// <summary>SDKIF 引数とIF 引数の間の変換を行います。</summary>
    class EventNotifyGetApplicationInfoParameter
    {
        /// <summary>
        /// Both converters are static, so this constructor is not needed to use them.
        /// </summary>
        public EventNotifyGetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// IF 引数（Req）をSDKIF 引数に変換します。
        /// </summary>
        /// <param name="input">IF 引数</param>
        /// <returns>SDKIF 引数</returns>
        public static SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(MessageLink4_13Library.IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo objRet = new SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();

            //--------------------------------
            // Replaceチェック
            //--------------------------------
            string [,] table = new string[,] 
            {
                {"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifyGetApplicationInfo.Session", "ReqNotifyGetApplicationInfo.Session"},
                {"DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User"},
                {"DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo"},
                {"DevReqExtNotifyGetApplicationInfo.FileName", "ReqNotifyGetApplicationInfo.FileName"},
                {"DevReqExtNotifyGetApplicationInfo.theSignedForm", "ReqNotifyGetApplicationInfo.theSignedForm"},
            };

            //--------------------------------
            // Copyチェック
            //--------------------------------
            Convert.CopyValue convert = new CopyValue();
            // Passing false reads the seven column 0 paths from input and writes the column 1
            // paths into objRet. A row whose source is null, such as an absent Session, leaves the
            // matching objRet property at its default.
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
        public static MessageLink4_13Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            MessageLink4_13Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo objRet = new MessageLink4_13Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();

            //--------------------------------
            // Replaceチェック
            //--------------------------------
            string [,] table = new string[,] 
            {
                {"DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result"},
                {"DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo"},
                {"DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User"},
            };

            //--------------------------------
            // Copyチェック
            //--------------------------------
            Convert.CopyValue convert = new CopyValue();
            // Passing true reads the column 1 paths from the response. Nested objects such as
            // RequestInfo and User go through CopyValue.AToB, while values of System types are
            // carried over as they are.
            convert.CopyTo(true, table, input, objRet);

            //--------------------------------
            // 戻り値
            //--------------------------------
            return objRet;
        }
    }
}
