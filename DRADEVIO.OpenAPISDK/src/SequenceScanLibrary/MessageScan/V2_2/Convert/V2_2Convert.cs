/*
 * Maps the V2.2 scan messages of the message library to the SDK's types and back. Each
 * Event…Parameter class, and DeviceInfoParameter, fills string tables in its constructor, with the
 * processing-side member path in column 0 and the SDK path in column 1. Each conversion method
 * creates an empty target and passes the table, the source and the target to a new CopyValue's
 * CopyTo. Requests and the job-status report go from the processing side to the SDK with flag
 * false. Responses go from the SDK back to the processing side with flag true. DeviceInfoParameter
 * uses its one table in the false direction.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevReqExtConnectNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevResExtConnectNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevReqExtAuthenticateNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevResExtAuthenticateNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevReqExtConfirmSettingNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevResExtConfirmSettingNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevRptExtJobStatusNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevReqExtGetControlDataNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevResExtGetControlDataNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevReqExtGetDataNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevResExtGetDataNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevReqExtGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevResExtGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevReqExtGetScreenNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DevResExtGetScreenNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppResExtGetDeviceInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

    #region 各定義データ変換のパラメータクラス
    /// <summary>
    /// 接続要求(DevReqExtConnect)のパラメータクラス
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// 接続要求のパラメータ
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// 接続応答のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// 接続要求のパラメータクラスのコンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
            // DevReqExtConnectは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
            };
            // Three rows, one per member, each naming the same member on both sides; this 3x2
            // table has GetLength(0) equal to 3.
            m_ReqParameterTable = tmp;
            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            tmp = new string[,]
            {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"}
            };
            // Column 0 stays processing-side even though ToResMessage copies from ResConnect into
            // DevResExtConnect; only the flag passed to CopyTo differs from the request call.
            m_ResParameterTable = tmp;

        }

        /// <summary>
        /// 接続要求をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系の接続要求</param>
        /// 
        /// <returns>接続要求(SDK版)</returns>
        public ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // A new ReqConnect is created on every call, so no state carries over between
            // conversions.
            ReqConnect resConnect = new ReqConnect();
            // false is the flag used for every conversion in this file whose source is a
            // processing-side type.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, resConnect);

            return resConnect;

        }


        /// <summary>
        /// 接続応答をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">SDK</param>
        /// 
        /// <returns>接続応答(処理系)</returns>
        public DevResExtConnect ToResMessage(ResConnect input)
        {
            // The processing-side response starts from its own constructor's defaults before
            // CopyTo writes into it.
            DevResExtConnect devResExtConnect = new DevResExtConnect();
            // true is the flag used for every conversion in this file whose source is an SDK type.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, devResExtConnect);

            return devResExtConnect;

        }


    }
    /// <summary>
    /// 利用認証(DevReqExtAuthenticate)のパラメータクラス
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// 利用認証のパラメータ
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// 利用認証のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// 利用認証のパラメータクラスのコンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
            // DevReqExtAuthenticateは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"}
            };
            // Ten request rows, the largest table here; the lower-case theSignedForm is written
            // exactly as it stands in both paths, and like every row it is not compiler-checked.
            m_ReqParameterTable = tmp;

            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            tmp = new string[,]
            {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
            };
            // Five response rows copied from ResAuthenticate into DevResExtAuthenticate, with User
            // and UserInformation kept as separate entries.
            m_ResParameterTable = tmp;
        }

        /// <summary>
        /// 利用認証をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系の利用認証要求</param>
        /// 
        /// <returns>利用認証要求(SDK版)</returns>
        public ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // The target is a fresh ReqAuthenticate on every call.
            ReqAuthenticate resAuthentica = new ReqAuthenticate();
            // Same processing-side-to-SDK direction as the other ToReqSdkIF methods, using the
            // ten-row request table.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, resAuthentica);

            return resAuthentica;
        }

        /// <summary>
        /// 利用認証応答をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">SDK</param>
        /// 
        /// <returns>利用認証応答(処理系)</returns>
        public DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // A new DevResExtAuthenticate is built for each SDK response.
            DevResExtAuthenticate devResExtAuthenticate = new DevResExtAuthenticate();
            // Reads the five response rows with the SDK-to-processing-side flag.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, devResExtAuthenticate);

            return devResExtAuthenticate;

        }


    }

    /// <summary>
    /// スキャン開始(DevReqExtConfirmSetting)のパラメータクラス
    /// </summary>
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// スキャン開始のパラメータ
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// スキャン開始応答のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// スキャン開始のパラメータクラスのコンストラクタ
        /// </summary>
        public EventConfirmSettingParameter()
        {
            // DevReqExtConfirmSettingは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
                {"DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
                {"DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                {"DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                {"DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                {"DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
                {"DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"}
            };
            // Seven request rows; CategoryNode and JobTicket appear in no other table of this
            // file, the rest are registration, device, session, user and custom-value members.
            m_ReqParameterTable = tmp;

            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            tmp = new string[,]
            {
                {"DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"},
            };
            // A single Result row; the trailing comma in the initializer is legal C# and adds no
            // row, so GetLength(0) is 1.
            m_ResParameterTable = tmp;

        }

        /// <summary>
        /// スキャン開始をSDK定義のメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系のスキャン開始</param>
        /// 
        /// <returns>スキャン開始(SDK版)</returns>
        public ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // A new ReqConfirmSetting receives the request values on each call.
            ReqConfirmSetting resConfirmSetting = new ReqConfirmSetting();
            // false because the source is the processing-side DevReqExtConfirmSetting.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, resConfirmSetting);

            return resConfirmSetting;
        }

        /// <summary>
        /// スキャン開始応答をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">SDK</param>
        /// 
        /// <returns>スキャン開始応答(処理系)</returns>
        public DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            // Only Result is named for this response, so the other DevResExtConfirmSetting members
            // come from its constructor unless CopyTo sets them.
            DevResExtConfirmSetting devResExtConfirmSetting = new DevResExtConfirmSetting();
            // true because the source is the SDK ResConfirmSetting.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, devResExtConfirmSetting);

            return devResExtConfirmSetting;

        }

    }

    ///    <summary>
    ///    ジョブ状態(DevRptExtJobStatus)のパラメータクラス
    ///    </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// ジョブ状態のパラメータ
        /// </summary>
        private string[,] m_ParameterTable;

        /// <summary>
        /// ジョブ状態のパラメータクラスのコンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
            // DevRptExtJobStatusは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };
            // One table only: this class offers ToRptSdkIF and nothing that converts back to
            // DevRptExtJobStatus.
            m_ParameterTable = tmp;

        }

        /// <summary>
        /// ジョブ状態をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系のジョブ状態</param>
        /// 
        /// <returns>ジョブ状態(SDK版)</returns>
        public RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // A new RptJobStatus is created for each report.
            RptJobStatus rptJobStatus = new RptJobStatus();
            // false, the processing-side-to-SDK direction, like the request conversions.
            new CopyValue().CopyTo(false, m_ParameterTable, input, rptJobStatus);

            return rptJobStatus;

        }
    }

    ///    <summary>
    ///    制御データ取得(DevReqExtGetControlData)のパラメータクラス
    ///    </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// 制御データ取得のパラメータ
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// 制御データ取得応答のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// 制御データ取得のパラメータクラスのコンストラクタ
        /// </summary>
        public EventGetControlDataParameter()
        {
            // DevReqExtGetControlDataは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"}
            };
            // Six request rows; ObtainCondition is shared with the GetData table, but unlike it
            // there is no Screen row.
            m_ReqParameterTable = tmp;

            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            tmp = new string[,]
            {
                {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"}
            };
            // Two response rows, Result and SelectionData, returned into DevResExtGetControlData.
            m_ResParameterTable = tmp;
        }

        /// <summary>
        /// 制御データ取得をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系の制御データ取得要求</param>
        /// 
        /// <returns>制御データ取得要求(SDK版)</returns>
        public ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // The local is named resGetControlData but holds the SDK request ReqGetControlData.
            ReqGetControlData resGetControlData = new ReqGetControlData();
            // Processing-side request to SDK request, flag false.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, resGetControlData);

            return resGetControlData;

        }

        /// <summary>
        /// 制御データ取得応答をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">SDK</param>
        /// 
        /// <returns>制御データ取得応答(処理系)</returns>
        public DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // A fresh processing-side response for each call.
            DevResExtGetControlData devResExtGetControlData = new DevResExtGetControlData();
            // SDK response to processing-side response, flag true.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, devResExtGetControlData);

            return devResExtGetControlData;

        }
    }

    ///    <summary>
    ///    データ取得(DevReqExtGetData)のパラメータクラス
    ///    </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// データ取得のパラメータ
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// データ取得応答のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// データ取得のパラメータクラスのコンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
            // DevReqExtGetDataは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };
            // Seven request rows, the GetControlData rows plus Screen.
            m_ReqParameterTable = tmp;

            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            tmp = new string[,]
            {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.CategoryList", "ResGetData.CategoryList"},
                {"DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
                {"DevResExtGetData.Message", "ResGetData.Message"},
                {"DevResExtGetData.ControlList", "ResGetData.ControlList"}
            };
            // Six response rows; Result is followed by Type, CategoryList, JobTicketData, Message
            // and ControlList, each with identical member names on both sides.
            m_ResParameterTable = tmp;
        }

        /// <summary>
        /// データ取得をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系のデータ取得要求</param>
        /// 
        /// <returns>データ取得要求(SDK版)</returns>
        public ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // The local name resConfirmSetting is reused here for a ReqGetData.
            ReqGetData resConfirmSetting = new ReqGetData();
            // false, as for every request conversion here.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, resConfirmSetting);

            return resConfirmSetting;

        }

        /// <summary>
        /// データ取得応答をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">SDK</param>
        /// 
        /// <returns>データ取得応答(処理系)</returns>
        public DevResExtGetData ToResMessage(ResGetData input)
        {
            // A new DevResExtGetData is filled from the SDK response.
            DevResExtGetData devResExtGetData = new DevResExtGetData();
            // true, as for every response conversion here.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, devResExtGetData);

            return devResExtGetData;

        }

    }

    /// <summary>
    /// アプリ設定一覧取得(DevReqExtGetApplicationConfiguration)のパラメータクラス
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// アプリ設定一覧取得のパラメータ
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// アプリ設定一覧取得応答のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// アプリ設定一覧取得のパラメータクラスのコンストラクタ
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
            // DevReqExtGetApplicationConfigurationは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"}
            };
            // Four request rows: registration, device, session and user, with no Langcode row,
            // unlike most other request tables.
            m_ReqParameterTable = tmp;

            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            tmp = new string[,]
            {
                {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
            };
            // Result and ImageTransferProtocolSetting are the response members returned to
            // DevResExtGetApplicationConfiguration.
            m_ResParameterTable = tmp;
        }

        /// <summary>
        /// アプリ設定一覧取得をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系のアプリ設定一覧取得要求</param>
        /// 
        /// <returns>アプリ設定一覧取得要求(SDK版)</returns>
        public ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // The local name resConfirmSetting is reused here for a
            // ReqGetApplicationConfiguration.
            ReqGetApplicationConfiguration resConfirmSetting = new ReqGetApplicationConfiguration();
            // Processing-side request to SDK request, flag false.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, resConfirmSetting);

            return resConfirmSetting;

        }
        /// <summary>
        /// アプリ設定一覧取得応答をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">SDK</param>
        /// 
        /// <returns>アプリ設定一覧取得応答(処理系)</returns>
        public DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // A new processing-side response for each SDK response.
            DevResExtGetApplicationConfiguration devResExtGetApplicationConfiguration = new DevResExtGetApplicationConfiguration();
            // SDK response to processing-side response, flag true.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, devResExtGetApplicationConfiguration);

            return devResExtGetApplicationConfiguration;

        }
    }

    /// <summary>
    /// 画面情報取得(GetScreen)のパラメータクラス
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// 画面情報取得のパラメータ
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// 画面情報取得のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// 画面情報取得のパラメータクラスのコンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
            // DevReqExtGetScreenは処理系のI/F - SDKのI/F
            string[,] tmp =
            {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };
            // Six request rows; EventInfo appears in no other table of this file.
            m_ReqParameterTable = tmp;

            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            tmp = new string[,]
            {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
            };
            // Result and Screen go back to DevResExtGetScreen; per the using directives,
            // ReqGetScreen comes from SequenceGeneralBrowserLibrary while ResGetScreen comes from
            // SequenceScanLibrary.
            m_ResParameterTable = tmp;
        }

        /// <summary>
        /// 画面情報取得をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">処理系の画面情報取得要求</param>
        /// 
        /// <returns>画面情報取得要求(SDK版)</returns>
        public ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // The local name resConfirmSetting is reused here for a ReqGetScreen.
            ReqGetScreen resConfirmSetting = new ReqGetScreen();
            // false, the processing-side-to-SDK direction.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, resConfirmSetting);

            return resConfirmSetting;

        }

        /// <summary>
        /// 画面情報取得応答をSDKのメッセージ変換
        /// </summary>
        /// 
        /// <param name="input">SDK</param>
        /// 
        /// <returns>画面情報取得応答(処理系)</returns>
        public DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // A fresh DevResExtGetScreen for each call.
            DevResExtGetScreen devResExtGetScreen = new DevResExtGetScreen();
            // true, the SDK-to-processing-side direction.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, devResExtGetScreen);

            return devResExtGetScreen;

        }

    }

    ///    <summary>
    ///    デバイス情報取得(AppResExtGetDeviceInfo)のパラメータクラス
    ///    </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// デバイス情報取得のパラメータ
        /// </summary>
        private string[,] m_ResParameterTable;

            /// <summary>
            /// デバイス情報取得のパラメータクラスのコンストラクタ
            /// </summary>
        public DeviceInfoParameter()
        {
            // I/F
            string[,] tmp = new string[,]
            {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"}
            };
            //  ResParameterTableは処理系のI/Fメンバ - SDKのI/Fメンバの順番
            m_ResParameterTable = tmp;
        }

            /// <summary>
            /// デバイス情報取得応答をSDKのメッセージ変換
            /// </summary>
            /// 
            /// <param name="input">処理系のデバイス情報取得</param>
            /// 
            /// <returns>デバイス情報取得(SDK版)</returns>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // DeviceInfo is written with its full SequenceJobLibrary namespace because no using
            // directive for it appears in this file; the thirteen table rows include Capabirity,
            // spelled as it stands on both sides.
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            // Although the field is named m_ResParameterTable, the flag is false: the source is
            // the processing-side AppResExtGetDeviceInfo and the target the SDK DeviceInfo, the
            // same direction as the request conversions.
            new CopyValue().CopyTo(false, m_ResParameterTable, input, deviceInfo);

            // The caller gets a new DeviceInfo on every call, so no state is shared between calls.
            return deviceInfo;

        }


    }

    #endregion 各定義データ変換のパラメータクラス
}
