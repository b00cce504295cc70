/*
 * Holds the shared state of a scan execution request: the constructor creates a client protocol
 * marked with the MFP application type and clears the Nack flag. Read-only properties expose the
 * protected fields, which only this class and its subclasses can write.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    ///  [概　念] 
    ///   表現層から利用するクラスで、スキャンに必要な実行要求情報を保持するクラスのベースです。
    ///   すべてのスキャン種別に対応した実行要求クラスは、本クラスを継承する必要があります。
    ///  [責　務] 
    ///   スキャンに必要な実行要求情報の保持、提供、取得プロセスの提供を行います。
    ///  [開発者への解説]
    ///   開発者が作成したクラスから実装する
    /// </summary>
    public abstract class ScanAppRequest : IAppRequest
    {

        /// <summary>
        /// Null until a subclass assigns it, because the constructor leaves it unset; NackError
        /// returns it unchanged.
        /// </summary>
        protected NackError m_NackError;

        /// <summary>
        /// Never set here, so OpenAPIMessageName returns null until a subclass stores the message
        /// name.
        /// </summary>
        protected string m_MessageName;
        protected OpenAPIClientProtocol m_ClientProtocol;

        protected bool m_HasNackError;


        public ScanAppRequest()
        {
            // Each request gets its own protocol object, which ClientProtocol exposes without a
            // setter.
            m_ClientProtocol = new OpenAPIClientProtocol();
            //Scanは、ClientApplicationTypeとしてMFPを指定する
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MFP;

            // Only a subclass can set this to true, because HasNackError has no setter.
            m_HasNackError = false;
        }

        /// <summary>
        ///   NackErrorのプロパティです。
        /// </summary>
        public NackError NackError
        {
            get { return m_NackError; }
        }


        /// <summary>
        ///   OpenAPIMessageNameのプロパティです。
        /// </summary>
        public string OpenAPIMessageName { get { return m_MessageName; } }

        /// <summary>
        ///   ClientProtocolのプロパティです。
        /// </summary>
        public OpenAPIClientProtocol ClientProtocol { get { return m_ClientProtocol; } }

        /// <summary>
        ///   Nackエラーを受信したか否かを返却します。
        ///   <value>
        ///     Nackエラーを受信したときはtrue、それ以外はfalse。
        ///   </value>
        /// </summary>
        public bool HasNackError { get { return m_HasNackError; } }

    }
}
