/*
 * Converts the application-configuration query between its message and sequence forms. ToReqSdkIF
 * builds a ReqGetApplicationConfiguration from an incoming DevReqExtGetApplicationConfiguration.
 * ToResMessage builds a DevResExtGetApplicationConfiguration from a
 * ResGetApplicationConfiguration. Each creates a new result and a new CopyValue, then lets CopyTo
 * fill the result from the matching table set up in the constructor. In every row, column 0 is the
 * message-side path and column 1 the SDK-side path.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Four request rows, ApplicationRegistration, DeviceInformation, Session and User, each
        /// with the same member name on both sides.
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// Two response rows. Besides Result, the table carries ImageTransferProtocolSetting, so
        /// that member is named to CopyTo when converting back to the message.
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
            //参加先リクエストパラメータ配列の初期化
            string[,] m_ReqParameterTable = { {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" },
                                              {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" },
                                              {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" },
                                              {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" } };



            //参加先レスポンスパラメータ配列の初期化
            string[,] m_ResParameterTable = { {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" },
                                              {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" } };

            // The constructor's arrays are local variables that share the fields' names, and these
            // lines store them. Without them both converters would pass null tables.
            this.m_ReqParameterTable = m_ReqParameterTable;
            this.m_ResParameterTable = m_ResParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→OpenAPISDKLibrary
        /// </summary>
        /// <param name="input">アプリケーション設定取得入力情報</param>
        /// <returns>アプリケーション設定取得情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();

            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(false, m_ReqParameterTable, input, result);

            //戻す
            return result;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// OpenAPISDKLibrary→MessageLibrary
        /// </summary>
        /// <param name="input">アプリケーション設定取得情報</param>
        /// <returns>アプリケーション設定取得入力情報</returns>
        public OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration result = new OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

            // The true flag marks the input as the SDK-side type in column 1. ToReqSdkIF passes
            // false for its message-side input in column 0.
            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(true, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
