using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// GetApplicationInfoEventArgsクラスです。
    /// </summary>
    /// <remarks>
    /// GetApplicationInfoEventに対応した引数
    /// </remarks>
    public class GetApplicationInfoEventArgs : EventArgs
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress;
        
        /// <summary>
        /// GetApplicationInfo要求
        /// </summary>
        public ReqGetApplicationInfo Request;

        /// <summary>
        /// GetApplicationInfo応答
        /// </summary>
        public ResGetApplicationInfo Response;

        /// <summary>
        /// GetApplicationInfo生成クライアントFunction情報
        /// </summary>
        public FunctionVersion FunctionVersion;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GetApplicationInfoEventArgs(){}
    }
}
