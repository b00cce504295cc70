/*
 * Converts the counter-data request and response between the SDK types and the version 4.0 message
 * types. Each direction is driven by a two-column table of property paths, with the message side
 * in column 0 and the SDK side in column 1. The table goes to CopyValue.CopyTo together with a
 * boolean that is true for the request and false for the response. FileStream is not in the
 * response table and is assigned by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtGetCounterDataNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppResExtGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary;


/// <summary>
/// SequenceOtherALibrary.Convert 名前空間の定義
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Convert
{
    class GetCounterDataParameter
    {
        /// <summary>
        /// Both tables are built in the constructor, so each instance carries its own copy.
        /// </summary>
        private string[,] ReqParameterTable = null;
        private string[,] ResParameterTable = null;

        public GetCounterDataParameter()
        {
            // Only ApplicationRegistration and Type reach the request message;
            // Sequence.GetCounterData sets the operator's auth key and the function version
            // afterwards.
            ReqParameterTable = new string[,] { 
                    { "AppReqExtGetCounterData.ApplicationRegistration","ReqGetCounterData.ApplicationRegistration" },
                    { "AppReqExtGetCounterData.Type","ReqGetCounterData.Type" }
            };

            ResParameterTable = new string[,] {
                    { "AppResExtGetCounterData.Result","ResGetCounterData.Result" },
                    { "AppResExtGetCounterData.Type","ResGetCounterData.Type" },
                   { "AppResExtGetCounterData.FileName","ResGetCounterData.FileName" },
                    { "AppResExtGetCounterData.theSignedForm","ResGetCounterData.theSignedForm" }
            };
        }

        /// <summary>
        /// ToResSdkIF method
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResGetCounterData ToResSdkIF(AppResExtGetCounterData input)
        {
            // Successの場合
            ResGetCounterData retSdkIF = new ResGetCounterData();
            // A fresh CopyValue is made per call, so the converter keeps no state between calls
            // and one instance serves both directions.
            new CopyValue().CopyTo(false, ResParameterTable, input, retSdkIF);

            // FileNameパラメータ追加：CSVファイル保存先パス
            // FileStreamパラメータ追加：CSVファイルの内容
            retSdkIF.FileStream = input.FileStream;

            return (retSdkIF);
        }

        /// <summary>
        /// ToReqMessage method
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AppReqExtGetCounterData ToReqMessage(ReqGetCounterData input)
        {
            AppReqExtGetCounterData retSdkIF = new AppReqExtGetCounterData();
            new CopyValue().CopyTo(true, ReqParameterTable, input, retSdkIF);
            return (retSdkIF);
        }

    }
}
