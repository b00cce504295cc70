/*
 * Converts Confirm data between the SDK types and the 4_5 message scan types in both directions.
 * Each method lists matching member paths and leaves the copying to CopyValue. ToReqMessage fills
 * a new AppReqExtConfirm from a ReqConfirm, and ToResSdkIF fills a new ResConfirm from an
 * AppResExtConfirm. Neither method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    internal class ConfirmParameter
    {
        /// <summary>
        /// ConfirmParameterの初期化
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// SDKのReqConfirmをメッセージスキャンのAppReqExtConfirmに値を設定する。
        /// 
        /// 引数内のみの処理 
        /// </summary>
        /// <param name="input">sdkのconfirm参照</param>
        /// <returns>バージョン内変換のconfirm参照</returns>
        public static AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Three member paths are mapped for the request: session, application registration and
            // item.
            string[,] hierarchy = 
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            AppReqExtConfirm output = new AppReqExtConfirm();

            CopyValue copyValue = new CopyValue();
            // The first argument is true for this SDK-to-message direction.
            copyValue.CopyTo(true, hierarchy, input, output);

            return (output);
        }

        /// <summary>
        /// AppResExtConfirmからResConfirmに値を設定する。
        /// 
        /// 引数内のみの処理 
        /// </summary>
        /// <param name="input">バージョン内変換のconfirm参照</param>
        /// <returns>sdkのconfirm参照</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The message-scan type stays in the first column even though it is the source here.
            // What differs from ToReqMessage is the false passed to CopyTo.
            string[,] hierarchy = 
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            // A new ResConfirm is built on each call, so the object handed back to
            // Sequence.Confirm shares nothing with any earlier result.
            ResConfirm output = new ResConfirm();
            
            new CopyValue().CopyTo(false, hierarchy, input, output);

            return (output);
        }
    }
}
