/*
 * Converts a DevRptExtJobStatus report message into the RptJobStatus type of
 * SequenceGeneralBrowserLibrary. This file has only a report direction and no reply. The single
 * method lists five matching sections, from Session to JobInformation, creates an empty
 * RptJobStatus and passes everything to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using SDKMessageScanBrowser46DevRptExtJobStatusNS = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// レスポンスパラメーターの変換リストを表すクラスです。
    /// </summary>
    internal class EventJobStatusParameter
    {

        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(IFSDKMessageScanBrowser46.DevRptExtJobStatusNS.DevRptExtJobStatus
            input)
        {
            // Each row keeps its own type name as the prefix, and the input report type is in the
            // first column.
            string[,] Reference = new string[,]
            { {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
              {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
              {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
              {"DevRptExtJobStatus.User", "RptJobStatus.User"},
              {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
            // false, because the first column names the input type.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }
    }
}
