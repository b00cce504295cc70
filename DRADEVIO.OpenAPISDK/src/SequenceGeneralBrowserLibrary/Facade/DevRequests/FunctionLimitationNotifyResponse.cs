/*
 * Carries the reply to a function limitation notification. The constructor sets its message name,
 * and Parse keeps the received reply and passes its Result to the base class.
 * ToResNotifyFunctionLimitation builds a new reply whose Result comes from the base class's
 * ToResult.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// 機能制限情報報告応答クラスです。
    /// </summary>
    public  class FunctionLimitationNotifyResponse : GeneralBrowserDevResponse
    {
        /// <summary>応答メッセージの元になったオブジェクト</summary>
        private ResNotifyFunctionLimitation m_BaseObject;

        /// <summary>機能制限情報報告応答のコンストラクタです。</summary>
        public FunctionLimitationNotifyResponse()
        {
            this.m_MessageName = "DevResExtNotifyFunctionLimitation";
        }

        /// <summary>機能制限情報報告応答のコンテンツを作成します。</summary>
        /// <returns>作成したオブジェクトを返します。</returns>
        public IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation ToResNotifyFunctionLimitation()
        {
            //作成メソッド ResNotifyFunctionLimitation
            IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation resCon = new IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation();
            // The reply is rebuilt from base-class state on each call, so it reflects whatever
            // result was parsed or set there rather than the contents of BaseObject.
            resCon.Result = this.ToResult();
            return resCon;
        }

        #region 一般ブラウザ側のデータからの変換
        /// <summary>機能制限情報報告応答のコンテンツを解析し、変換を行います。</summary>
        /// <param name="source">ResNotifyFunctionLimitation(機能制限情報報告応答)オブジェクト</param>
        public void Parse(IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation source)
        {
            if (source == null)
            { throw new System.ArgumentNullException("source"); }
            // 応答メッセージの元になったオブジェクトを保持しておく
            this.m_BaseObject = source;
            // A reply without a Result leaves the base-class result state as it was; only
            // BaseObject is replaced.
            if (source.Result != null)
                base.Parse(source.Result);
        }

        #endregion  // 一般ブラウザ側の->

        /// <summary>応答メッセージの元オブジェクトを取得・設定します。</summary>
        /// <returns>メッセージ（SUB）内部で利用されているクラスのインスタンス</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation BaseObject
        {
            get
            { return m_BaseObject; }
            // The setter only stores the reference and does not parse it, so it does not change
            // what ToResNotifyFunctionLimitation returns.
            set
            { m_BaseObject = value; }
        }
    }
}
