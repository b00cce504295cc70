/*
 * Converts the get-screen exchange in both directions. The two directions use different libraries:
 * the request becomes a SequenceGeneralBrowserLibrary ReqGetScreen, while the reply comes from a
 * SequenceScanLibrary ResGetScreen. Each method pairs property paths in a string table, constructs
 * an empty target and hands both to CopyValue.CopyTo.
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
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(IFSDKMessageScanBrowser46.DevReqExtGetScreenNS.DevReqExtGetScreen
            input)
        {
            // The six request sections include EventInfo and Langcode. The first column names the
            // DevReqExtGetScreen input.
            string[,] Reference = new string[,]
            { {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
              {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
              {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
              {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
              {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
              {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            // false, because the input type is in the first column.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }

        /// <summary>
        /// SDKMessageのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IFSDKSequenceScan.ResGetScreenNS.ResGetScreen
             input)
        {
            // The reply table carries only Result and Screen, with the output message type in the
            // first column.
            string[,] Reference = new string[,]
            { {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
              {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
            };

            IFSDKMessageScanBrowser46.DevResExtGetScreenNS.DevResExtGetScreen output = new IFSDKMessageScanBrowser46.DevResExtGetScreenNS.DevResExtGetScreen();
            // true, because the first column names the output type.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;
        }
    }
}
