using System;
using OAPC = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;
using CmnReqStatus = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS.RequestStatus;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// 機能制限 受信イベント引数クラスです。
    /// </summary>
    public class FunctionLimitationNotifyEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        /// <summary>執行要求</summary>
        private FunctionLimitationNotifyRequest m_Request;
        /// <summary>執行応答</summary>
        private FunctionLimitationNotifyResponse m_Response;

        /// <summary>コンストラクタです。</summary>
        /// <param name="ipAddress">Object of IP Address.</param>
        /// <param name="macAddress">Object of Mac Address.</param> 
        /// <param name="functionVersion">Object of Function Version.</param> 
        /// <param name="request">Object of Receive Request.</param>
        /// <param name="applicationSettingInfo">Object of Application Setting Information.</param>
        public FunctionLimitationNotifyEventArgs(
            string ipAddress, 
            string macAddress, 
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion, 
            ReqNotifyFunctionLimitation request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request is parsed once, here in the constructor. A null request makes
            // FunctionLimitationNotifyRequest's Parse throw ArgumentNullException, so the event
            // arguments are never built without one.
            m_Request = new FunctionLimitationNotifyRequest(request);
            // The response starts empty with only its message name set. The handler fills it in
            // through the Response property before the reply is built.
            m_Response = new FunctionLimitationNotifyResponse();
        }

        /// <summary>機能制限情報報告 要求情報を取得します。</summary>
        /// <returns>Object of Request.</returns>
        public FunctionLimitationNotifyRequest Request
        {
            // No setter is provided. Handlers change the contents of the request object rather
            // than replacing it.
            get { return this.m_Request; }
        }

        /// <summary>機能制限情報報告 応答情報を取得します。</summary>
        /// <returns>Object of Response.</returns>
        public FunctionLimitationNotifyResponse Response
        {
            // No setter is provided, so the handler's changes to this one instance are what the
            // reply is built from.
            get { return this.m_Response; }
        }
    }
}
