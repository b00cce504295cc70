/*
 * Converts the confirm-start-job exchange in both directions. ToReqSdkIF maps a
 * DevReqExtConfirmStartJob message into the ReqConfirmStartJob type of
 * SequenceGeneralBrowserLibrary. ToResMessage maps a ResConfirmStartJob from that library back
 * into a DevResExtConfirmStartJob message. Both methods follow one pattern: a string table of
 * matching paths, a freshly constructed target, then a single CopyValue.CopyTo call whose flag
 * depends on which side the first column names.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// レスポンスパラメーターの変換リストを表すクラスです。
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(IFSDKMessageScanBrowser46.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob
            input)
        {
            // The five rows include Preview alongside the session and identity sections. The first
            // column is the DevReqExtConfirmStartJob input.
            string[,] Reference = new string[,]
            { {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
              {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
              {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
              {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
              {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"}
            };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            // false, because the input type is in the first column.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }

        /// <summary>
        /// SDKMessageのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob
             input)
        {
            // The reply copies only Result and DisplayError. The message type stays in the first
            // column, and here it is the output.
            string[,] Reference = new string[,]
            { {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
              {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
            };

            IFSDKMessageScanBrowser46.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new IFSDKMessageScanBrowser46.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // true, because the first column of the table names the output type.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;
        }
    }
}
