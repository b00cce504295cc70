/*
 * Converts ReqSetApplicationInfo into the MessageLink4_13Library AppReqExtSetApplicationInfo. It
 * copies five properties through CopyValue.CopyTo and then assigns FileStream directly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
	/// <summary>
    /// SDKIF 引数（Req）をIF 引数へ変換します。
	/// </summary>
    class SetApplicationInfoParameter
	{
        /// <summary>
        /// The private constructor prevents instances; ToReqMessage is static.
        /// </summary>
        private SetApplicationInfoParameter()
        { 
        }

		/// <summary>
        /// SDKIF 引数（Req）をIF 引数へ変換します。
		/// </summary>
        /// <param name="input">SDKIF 引数</param>
        /// <returns>IF 引数</returns>
        public static MessageLink4_13Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo ToReqMessage(SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo input)
		{
            //--------------------------------
            // Createチェック
            //--------------------------------
            MessageLink4_13Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo objRet = new MessageLink4_13Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo();

			//--------------------------------
			// Replaceチェック
			//--------------------------------
			string [,] table = new string[,] 
			{
                {"AppReqExtSetApplicationInfo.ApplicationRegistration", "ReqSetApplicationInfo.ApplicationRegistration"},
                {"AppReqExtSetApplicationInfo.User", "ReqSetApplicationInfo.User"},
                {"AppReqExtSetApplicationInfo.SetOperationRequest", "ReqSetApplicationInfo.SetOperationRequest"},
                {"AppReqExtSetApplicationInfo.FileName", "ReqSetApplicationInfo.FileName"},
                {"AppReqExtSetApplicationInfo.theSignedForm", "ReqSetApplicationInfo.theSignedForm"},
            };
						
			//--------------------------------
			// Copyチェック
			//--------------------------------
			Convert.CopyValue convert = new CopyValue();
			// Passing true reads the ReqSetApplicationInfo column and writes the AppReqExt column.
			// FileStream is assigned next without a null check, so a null input stream is carried
			// over as null.
			convert.CopyTo(true, table, input, objRet);

            // アプリリストファイルは、StreamオブジェクトなのでCopyValueでは、複製できないので、ここで複製する。
            objRet.FileStream = input.FileStream;

			//--------------------------------
			// 戻り値
			//--------------------------------
			return objRet;
		}
    }
}
