using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// イベントArgsの抽象クラス
    /// </summary>
    public abstract class GeneralBrowserAppResponseEventArgs : EventArgs
    {
        /// <summary>
        /// Starts false and changes only through SetResult, so a handler sees failure until the
        /// library sets it.
        /// </summary>
        private bool m_Result;
        /// <summary>
        /// Stays null unless SetException is called.
        /// </summary>
        private Exception m_Exception;
        /// <summary>
        /// レスポンスメッセージ名
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GeneralBrowserAppResponseEventArgs()
        {
            m_Result = false;
        }

        /// <summary>
        /// Result をセットする
        /// </summary>
        /// <param name="result">　Result　</param>
        internal void SetResult(bool result)
        {
            // Internal, so only this library sets the outcome that handlers read.
            m_Result = result;
        }

        /// <summary>
        /// Exception をセットする
        /// </summary>
        /// <param name="exception">　例外　</param>
        internal void SetException(Exception exception)
        {
            m_Exception = exception;
        }

        #region 公開プロパティ
        /// <summary>
        /// 処理の終了結果
        /// </summary>
        public bool Result
        {
            get { return m_Result; }
        }

        /// <summary>
        /// 処理中に発生した例外
        /// </summary>
        public Exception Exception
        {
            get { return m_Exception; }
        }

        /// <summary>
        /// 受信したレスポンスのメッセージ名
        /// </summary>
        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }
        #endregion
    }
}
