/*
 * Converts start-job confirmation messages between the message library's
 * DevReqExtConfirmStartJob/DevResExtConfirmStartJob types and the SDK's
 * ReqConfirmStartJob/ResConfirmStartJob types. ToReqSdkIF copies registration, device, user,
 * session, preview and job-type data from the device request into a new SDK request. ToResMessage
 * copies Result and DisplayError from the SDK response into a new message-side response. Both
 * methods describe the mapping as a two-column path table and let CopyValue.CopyTo walk and
 * convert each listed property.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MessageIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// 操作可否情報要求～Parameter型変換
    /// </summary>
    internal class EventConfirmStartJobParameter
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {

        }

        /// <summary>
        /// 操作可否情報要求　I/F型変換
        /// </summary>
        /// <param name="input">DevReqExtConfirmStartJob</param>
        /// <returns>ReqConfirmStartJob型情報</returns>
        public static SDKIF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(MessageIF input)
        {

            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"},
                {"DevReqExtConfirmStartJob.JobType", "ReqConfirmStartJob.JobType"},
            };

            // A fresh CopyValue is created per call; it holds only the namespace pairs built by
            // its constructor.
            CopyValue copy = new CopyValue();
            SDKIF.ReqConfirmStartJobNS.ReqConfirmStartJob result = new SDKIF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            // false reads column 0 from input and writes column 1. Nested values such as User or
            // Session are rebuilt as the SDK-side types, because AToB rewrites their namespaces.
            copy.CopyTo(false, table, input, result);
            return result;
        }

        /// <summary>
        /// 操作可否情報応答　I/F型変換
        /// </summary>
        /// <param name="input">ResConfirmStartJob型</param>
        /// <returns>DevResExtConfirmStartJob型</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(SDKIF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"},
            };

            // The result starts as a new DevResExtConfirmStartJob, so properties not listed in the
            // table keep their constructed defaults.
            CopyValue copy = new CopyValue();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            // true reads the ResConfirmStartJob paths in column 1 and writes the
            // DevResExtConfirmStartJob paths in column 0. A null input throws
            // ArgumentNullException.
            copy.CopyTo(true, table, input, result);
            return result;
        }
    }
}
