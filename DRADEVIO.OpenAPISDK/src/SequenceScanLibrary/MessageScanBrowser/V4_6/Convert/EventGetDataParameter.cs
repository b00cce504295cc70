/*
 * Converts the get-data exchange between MessageScanBrowser4_6Library messages and
 * SequenceScanLibrary types in both directions. ToReqSdkIF turns a DevReqExtGetData into a
 * ReqGetData, and ToResMessage turns a ResGetData into a DevResExtGetData. Each method builds a
 * table of same-named property paths and a new target, then relies on one CopyValue.CopyTo call
 * for the copy.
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
    internal class EventGetDataParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public IFSDKSequenceScan.ReqGetDataNS.ReqGetData ToReqSdkIF(IFSDKMessageScanBrowser46.DevReqExtGetDataNS.DevReqExtGetData
            input)
        {
            // The six request sections include Screen and Langcode. The first column is the input
            // message type.
            string[,] Reference = new string[,]
            { {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
              {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
              {"DevReqExtGetData.Session", "ReqGetData.Session"},
              {"DevReqExtGetData.User", "ReqGetData.User"},
              {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
              {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };
            IFSDKSequenceScan.ReqGetDataNS.ReqGetData output = new IFSDKSequenceScan.ReqGetDataNS.ReqGetData();
            // false, because the input type is named in the first column.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }

        /// <summary>
        /// SDKMessageのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.DevResExtGetDataNS.DevResExtGetData ToResMessage(IFSDKSequenceScan.ResGetDataNS.ResGetData
             input)
        {
            // The reply copies Result, Type and OptionalMessageData. The first column names the
            // output message type.
            string[,] Reference = new string[,]
            { {"DevResExtGetData.Result", "ResGetData.Result"},
              {"DevResExtGetData.Type", "ResGetData.Type"},
              {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
            };

            IFSDKMessageScanBrowser46.DevResExtGetDataNS.DevResExtGetData output = new IFSDKMessageScanBrowser46.DevResExtGetDataNS.DevResExtGetData();
            // true, because the output type is in the first column.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;
        }
    }
}
