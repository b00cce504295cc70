/*
 * Base class for the version-specific sequence classes. Any operation a version does not override
 * throws SDKLibraryNotSupportedException with a fixed message. The log information set through the
 * write-only MFPLogInfo property is kept in a protected field, which derived classes pass to their
 * log calls.
 */
using System;

using CommLib = DRADEVIO.OpenAPISDK.CommonLibrary;
using CommLogger = DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// シーケンス機能基底クラス
    /// </summary>
    internal abstract class SequenceManager
    {
        /// <summary>
        /// 未サポート時のメッセージ
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";

        /// <summary>
        /// ログ情報
        /// </summary>
        protected CommLogger.MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SequenceManager()
        {
        }

        /// <summary>
        /// アプリケーション情報を設定する
        /// </summary>
        /// <param name="reqSetApplicationInfo">SetApplicationInfo要求用シーケンスパラメータ</param>
        /// <returns>SetApplicationInfo応答用シーケンスパラメータ</returns>
        public virtual IF.StatusInfoNS.StatusInfo SetApplicationInfo(IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            throw new CommLib.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// ログ情報を設定します
        /// </summary>
        public CommLogger.MFPLogInfo MFPLogInfo
        {
            set
            {
                // Derived classes such as Sequence read m_MFPLogInfo directly for their trace
                // output.
                this.m_MFPLogInfo = value;
            }
        }
    }
}
