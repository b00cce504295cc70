/*
 * Converts a function limitation notification between the general browser message object and an
 * editable form, and back again. The constructor creates the five limitation holders and then
 * calls Parse. Parse copies the device, session and node values into inherited fields and hands
 * each nested section that is present to the matching holder's Parse. The properties expose those
 * same holder instances, so changes made through them are what ToReqNotifyFunctionLimitation later
 * writes into a freshly built message, while BaseObject keeps the message that was last parsed.
 */
using System;

using OADC = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPDataConvert;
using OACC = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert;
using OAPH = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPXMLHelper;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// 機能制限情報報告要求メッセージクラスです。
    /// </summary>
    public class FunctionLimitationNotifyRequest : GeneralBrowserDevRequest
    {
        /// <summary>メッセージ</summary>
        private FunctionLimitationInfo m_FunctionLimitation;
        /// <summary>
        /// These holders are created only in the constructor and are never replaced, so the
        /// properties below always return the instances that Parse filled and that the conversion
        /// back reads.
        /// </summary>
        private JobRequestLimitationInfo m_JobRequestLimitation;
        private ScreenChangeLimitationInfo m_ScreenChangeLimitation;
        private PanelApplicationStartLimitationInfo m_PanelApplicationStartLimitation;
        private OpenAPIApplicationStartLimitationInfo m_OpenAPIApplicationStartLimitation;

        /// <summary>要求メッセージの元になったオブジェクト</summary>
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation m_BaseObject;

        /// <summary>機能制限情報報告要求メッセージクラスのコンストラクタです。</summary>
        /// <param name="request">機能制限情報報告 要求</param>
        public FunctionLimitationNotifyRequest(IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation request)
        {
            this.m_MessageName = "DevReqExtNotifyFunctionLimitation";
            // Every holder must exist before the Parse call below, because Parse calls their Parse
            // methods directly. Sections missing from the request then keep the holders' default
            // values; for example, both job flags stay false.
            this.m_FunctionLimitation = new FunctionLimitationInfo();
            this.m_JobRequestLimitation = new JobRequestLimitationInfo();
            this.m_ScreenChangeLimitation = new ScreenChangeLimitationInfo();
            this.m_PanelApplicationStartLimitation = new PanelApplicationStartLimitationInfo();
            this.m_OpenAPIApplicationStartLimitation = new OpenAPIApplicationStartLimitationInfo();
            // A null request makes Parse throw ArgumentNullException, so construction fails
            // instead of producing a message with unset fields.
            Parse(request);
        }

        #region 一般ブラウザのデータへの変換
        /// <summary>機能制限情報報告要求のコンテンツを作成します。</summary>
        /// <returns>作成したオブジェクトを返します。</returns>
        public IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation ToReqNotifyFunctionLimitation()
        {
            // Builds a new message from the current field values rather than returning BaseObject,
            // so edits made through the properties after parsing show up here. The device,
            // registration and session wrappers are always created, even when Parse never set
            // their values.
            IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation reqCon = new IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation();
            reqCon.DeviceInformation = new IF.ReqNotifyFunctionLimitationNS.DeviceInformation();
            reqCon.DeviceInformation.DeviceID = this.m_MacAddress;
            reqCon.ApplicationRegistration = new IF.ReqNotifyFunctionLimitationNS.ApplicationRegistration();
            reqCon.ApplicationRegistration.Node = this.m_MfpNode;
            reqCon.Session = new IF.Common.SessionNS.Session();
            reqCon.Session.ID = this.m_SessionID;
            // Each holder converts its own section; these calls are the reverse of the Parse calls
            // made in Parse.
            reqCon.FunctionLimitation = this.m_FunctionLimitation.ToFunctionLimitation();
            reqCon.RequestEnableInformation = new IF.ReqNotifyFunctionLimitationNS.RequestEnableInformation();
            reqCon.RequestEnableInformation.JobRequestInformation = this.m_JobRequestLimitation.ToJobRequestInfo();
            reqCon.RequestEnableInformation.ChangeScreenRequestInformation = this.m_ScreenChangeLimitation.ToReqChangeScreen();
            // The OpenAPI application information is stored inside the object returned here, so
            // this assignment must come before the next one; otherwise that information would be
            // written into an object that is then replaced.
            reqCon.RequestEnableInformation.ApplicationStartRequestInformation = this.m_PanelApplicationStartLimitation.ToApplnStartReq();
            //Startリクエストの制御のみOpenAPI実行アプリケーション
            reqCon.RequestEnableInformation.ApplicationStartRequestInformation.OpenAPIApplicationInformation = this.m_OpenAPIApplicationStartLimitation.ToReqOpenAPIAppln();

            return reqCon;
        }
        #endregion  // 共通への変換

        #region 一般ブラウザ側のデータからの変換
        /// <summary>機能制限情報報告要求のコンテンツを解析し、変換を行います。</summary>
        /// <param name="source">ReqNotifyFunctionLimitation(機能制限情報報告要求)オブジェクト</param>
        public void Parse(IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation source)
        {
            // Null is rejected, but any missing nested section is simply skipped and the value
            // already held is kept, so a second call to Parse overwrites only the parts present in
            // the new message.
            if (source == null)
            { throw new System.ArgumentNullException("source"); }
            // 要求メッセージの元になったオブジェクトを保持しておく
            this.m_BaseObject = source;


            // These three values go to fields inherited from GeneralBrowserDevRequest, the same
            // fields that ToReqNotifyFunctionLimitation reads back.
            if (source.DeviceInformation != null)
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            if (source.Session != null)
                this.m_SessionID = source.Session.ID;
            if (source.ApplicationRegistration != null)
                this.m_MfpNode = source.ApplicationRegistration.Node;
            if (source.FunctionLimitation != null)
                m_FunctionLimitation.Parse(source.FunctionLimitation);
            if (source.RequestEnableInformation != null)
            {
                if (source.RequestEnableInformation.JobRequestInformation != null)
                    m_JobRequestLimitation.Parse(source.RequestEnableInformation.JobRequestInformation);
                if (source.RequestEnableInformation.ChangeScreenRequestInformation != null)
                    m_ScreenChangeLimitation.Parse(source.RequestEnableInformation.ChangeScreenRequestInformation);
                if (source.RequestEnableInformation.ApplicationStartRequestInformation != null)
                    m_PanelApplicationStartLimitation.Parse(source.RequestEnableInformation.ApplicationStartRequestInformation);
                // The OpenAPI section sits inside ApplicationStartRequestInformation, so both
                // levels are checked. If only the outer one exists, the panel holder is updated
                // and the OpenAPI holder keeps its earlier values.
                if (source.RequestEnableInformation.ApplicationStartRequestInformation != null
                    && source.RequestEnableInformation.ApplicationStartRequestInformation.OpenAPIApplicationInformation != null)
                    m_OpenAPIApplicationStartLimitation.Parse(source.RequestEnableInformation.ApplicationStartRequestInformation.OpenAPIApplicationInformation);
            }
        }
        #endregion  // 一般ブラウザの->

        /// <summary>機能制限情報フィールドを取得します。</summary>
        /// <returns>FunctionLimitationInfo(機能制限情報)オブジェクト</returns>
        public FunctionLimitationInfo FunctionLimitation
        {
            // Returns the live holder, not a copy, so values set on it change what
            // ToReqNotifyFunctionLimitation produces.
            get { return this.m_FunctionLimitation; }
        }
        /// <summary>利用不可能なジョブ種フィールドを取得します。</summary>
        /// <returns>JobRequestLimitationInfo(利用不可能なジョブ種)オブジェクト</returns>
        public JobRequestLimitationInfo JobRequestLimitation
        {
            get { return this.m_JobRequestLimitation; }
        }
        /// <summary>実行不可能な画面種別フィールドを取得します。</summary>
        /// <returns>ScreenChangeLimitationInfo(実行不可能な画面種別)オブジェクト</returns>
        public ScreenChangeLimitationInfo ScreenChangeLimitation
        {
            get { return this.m_ScreenChangeLimitation; }
        }
        /// <summary>実行不可な（許可されていない）アプリケーションとサービスの起動要求フィールドを取得します。</summary>
        /// <returns>PanelApplicationStartLimitationInfo(実行不可な（許可されていない）アプリケーションとサービスの起動要求）オブジェクト</returns>
        public PanelApplicationStartLimitationInfo PanelApplicationStartLimitation
        {
            get { return this.m_PanelApplicationStartLimitation; }
        }
        /// <summary>OpenAPI実行不可な（許可されていない）アプリケーションとサービスの起動要求フィールドを取得します。</summary>
        /// <returns>OpenAPIApplicationStartLimitationInfo(実行不可な（許可されていない）アプリケーションとサービスの起動要求）オブジェクト</returns>
        public OpenAPIApplicationStartLimitationInfo OpenAPIApplicationStartLimitation
        {
            get { return this.m_OpenAPIApplicationStartLimitation; }
        }

        /// <summary>要求メッセージの元オブジェクトを取得します。</summary>
        /// <returns>メッセージ（SUB）内部で利用されているクラスのインスタンス</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation BaseObject
        {
            // Holds the message passed to the most recent Parse call; property changes and
            // ToReqNotifyFunctionLimitation do not update it.
            get { return this.m_BaseObject; }
        }
    }
}
