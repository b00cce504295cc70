/*
 * Converts data-retrieval messages between the two libraries. ToReqSdkIF copies a DevReqExtGetData
 * request into a new ReqGetData, and ToResMessage copies a ResGetData response into a new
 * DevResExtGetData. Each hands CopyValue.CopyTo a table of paired property paths and returns the
 * object it filled.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF;

using DevReqExtGetDataNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtGetDataNS;
using DevResExtGetDataNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtGetDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    /// 画面情報・ボタン情報取得通知処理変換サービスクラス
    /// </summary>
    class EventGetDataParameter
    {

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// MessageGeneralBrowser4_8Libraryクラス→SequenceGeneralBrowserLibraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Six request properties are mapped one to one with the same name on both sides; a
            // null source property leaves the matching output property at its default.
            String[,] table ={
                                {"DevReqExtGetData.ApplicationRegistration",				    "ReqGetData.ApplicationRegistration"},
                                {"DevReqExtGetData.DeviceInformation",                          "ReqGetData.DeviceInformation"},
                                {"DevReqExtGetData.Session",                                    "ReqGetData.Session"},
                                {"DevReqExtGetData.User",                                       "ReqGetData.User"},
                                {"DevReqExtGetData.Screen",				                        "ReqGetData.Screen"},
                                {"DevReqExtGetData.Langcode",	                                "ReqGetData.Langcode"}

            };
            // The new request object is the destination; its nested objects must exist for deeper
            // paths, though every path here is one level deep.
            SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData output = new SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData();
            CopyValue cv = new CopyValue();
            // false reads column 0 from the DevReqExtGetData input and writes column 1 on the
            // ReqGetData output.
            cv.CopyTo(false, table, input, output);
            return output;
        }

        /// <summary>
        /// SequenceGeneralBrowserLibraryクラス→MessageGeneralBrowser4_8Libraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static DevResExtGetDataNS.DevResExtGetData ToResMessage(SequenceGeneralBrowserLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Array-valued properties reached through these rows are rebuilt only when their
            // element type is one that ToArrayObject recognises; otherwise that property keeps its
            // default.
            String[,] table ={
                                {"DevResExtGetData.Result",		                        "ResGetData.Result"},
                                {"DevResExtGetData.Type",	                            "ResGetData.Type"},
                                {"DevResExtGetData.OptionalMessageData",	            "ResGetData.OptionalMessageData"}

            };
            DevResExtGetDataNS.DevResExtGetData output = new DevResExtGetDataNS.DevResExtGetData();
            CopyValue cv = new CopyValue();
            // true reads column 1, such as ResGetData.Type, and writes column 0,
            // DevResExtGetData.Type.
            cv.CopyTo(true, table, input, output);
            return output;
        }
    }
}
