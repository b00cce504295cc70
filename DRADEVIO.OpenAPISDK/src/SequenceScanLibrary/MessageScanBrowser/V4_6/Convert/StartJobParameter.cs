/*
 * Converts a ReqStartJob from SequenceGeneralBrowserLibrary into an AppReqExtStartJob message for
 * MessageScanBrowser4_6Library. The class has a private constructor and a single static
 * ToReqMessage. That method names nine matching sections, including ScanSetting,
 * ControlFileSetting, ImageTransferProtocolSetting and BoxSetting, then builds an empty message
 * and hands it with the table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// ジョブ実行のパラメータの変換リストを表すクラスです。
    /// </summary>
    internal class StartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private StartJobParameter()
        {
        }

        /// <summary>
        /// リクエストパラメータに変換
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob
             input)
        {
            //パラメータの変換
            string[,] Reference = new string[,]
            { {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
              {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
              {"AppReqExtStartJob.User", "ReqStartJob.User"},
              {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
              {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"},
              {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
              {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
              {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
              {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"}
            };
            // A new message object is created for each call, so the caller gets its own output
            // instance.
            IFSDKMessageScanBrowser46.AppReqExtStartJobNS.AppReqExtStartJob output = new IFSDKMessageScanBrowser46.AppReqExtStartJobNS.AppReqExtStartJob();

            // true, because the table's first column names the AppReqExtStartJob output.
            new CopyValue().CopyTo(true, Reference, input, output);

            // The message comes back only with the sections CopyTo filled from the table; this
            // method adds nothing after the copy.
            return output;
        }
    }
}
