/*
 * Converts the connect exchange. ToReqSdkIF maps a DevReqExtConnect message into the ReqConnect
 * type of SequenceGeneralBrowserLibrary, and ToResMessage maps a ResConnect into a
 * DevResExtConnect message. Each direction builds its own table of property-path pairs, creates an
 * empty target and lets CopyValue.CopyTo do the copying.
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
    internal class EventConnectParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(IFSDKMessageScanBrowser46.DevReqExtConnectNS.DevReqExtConnect
            input)
        {
            // The request carries three sections: ApplicationRegistration, DeviceInformation and
            // Langcode. The input message type is in the first column.
            string[,] Reference = new string[,]
            { {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
              {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
              {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
            };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
            // false, because the first column names the input type.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }

        /// <summary>
        /// SDKMessageのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect
             input)
        {
            // The reply table holds Result and Session, and the message type in the first column
            // is the output.
            string[,] Reference = new string[,]
            { {"DevResExtConnect.Result", "ResConnect.Result"},
              {"DevResExtConnect.Session", "ResConnect.Session"}
            };

            IFSDKMessageScanBrowser46.DevResExtConnectNS.DevResExtConnect output = new IFSDKMessageScanBrowser46.DevResExtConnectNS.DevResExtConnect();
            // true, because the first column names the output type here.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;
        }
    }
}
