/*
 * Bridges the sequence-layer print job API to the 4.12 message layer held in m_Main by translating
 * enums and result objects between the two namespaces. Most methods work in the same order: map
 * the caller's PrintFileTypes to the message-layer enum, reject an anyParameterList longer than
 * three entries, call the matching m_Main method, then build a new sequence-layer result from the
 * fields returned. Validation failures are logged with SDKTrace.Fatal and thrown before m_Main is
 * reached. Exceptions raised during the call are converted by SDKLibraryExceptionHelper, logged
 * and rethrown. The only state shared by all methods is m_Main and the log info passed to every
 * trace call.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using MsgMain4_12LIBRARY =DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using MsgMain4_12IF_RS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.ResultStatusNS;
using MsgMain4_12IF_PDL = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.DevResExtStartJobNS;
using SeqMainIF_PDL = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using SeqMainIF_RS = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using MsgMainIF4_12_PrintData = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.DevResExtStartJobNS.PrintData;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using SeqMainIF_PrintData = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintData;
using MsgMainIF4_12_PJLData = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.DevResExtStartJobNS.PJLData;
using SeqMainIF_PJLData = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PJLData;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Job
{
    /// <summary>
    /// Overrides the JobManager print operations for the 4.12 message layer. Every trace call
    /// passes m_MFPLogInfo, which this class uses but does not declare, so it comes from
    /// JobManager.
    /// </summary>
    class Job : JobManager
    {
        #region 定数定義
        /// <summary>エラー文言：このfileTypeはサポートされていません。</summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        #endregion

        #region メンバ変数
        /// <summary>
        /// MessageGeneralBrowser機能へのアクセスを提供するビジネスロジック層です。
        /// </summary>
        private MessageGeneralBrowser4_12Library.MainControlManager m_Main;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// マネージャクラスのコンストラクタです。
        /// </summary>
        public Job(MsgMain4_12LIBRARY.MainControlManager main)
        {
            // m_Main is assigned only here, so every later call on this object goes through the
            // instance supplied at construction.
            m_Main = main;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// ファイルを印刷指示を行います。印刷結果を受け取ります。
        /// </summary>
        /// <param name="fileName">
        /// 印刷指示を行うファイル名です。
        /// </param>
        /// <param name="fileType">
        /// 指定ファイルの種類を表します。
        /// </param>
        /// <param name="fileStream">
        /// 印刷指示を行うファイルのストリームです。
        /// </param>
        /// <param name="proxyAddress">
        /// 通信環境がProxy経由の場合、そのProxyのアドレスです。
        /// 通信環境がProxy経由でない場合はnullです。
        /// </param>
        /// <param name="proxyPort">
        /// 通信環境がProxy経由の場合、そのProxyのポート番号です。
        /// 通信環境がProxy経由でない場合は-1です。
        /// </param>
        /// <param name="proxyUserName">
        /// 通信環境がProxy認証経由の場合、Proxyのユーザ名です。
        /// 通信環境がProxy認証経由でない場合はnullです。
        /// </param>
        /// <param name="proxyPassword">
        /// 通信環境がProxy経由の場合、Proxyのパスワードです。
        /// 通信環境がProxy認証経由でない場合はnullです。
        /// </param>
        /// <param name="PJL">
        /// PJL文字列のStreamオブジェクトです。
        /// PJL文字列がない場合はnullを指定します。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーション固有の印刷用制御コマンドに使用します。
        /// 印刷処理にアプリケーションが必要な場合（専用フォーマット等）
        /// 使用を必要としないアプリケーションでは使用しません。
        /// 呼び出し側は、不要の場合は "" を指定してください。
        /// nullでの指定は、不可とします。
        /// </param>
        /// <param name="port">
        /// デバイスへのアクセスポート。 80 と 50001 どちらかの数値が設定される。
        /// 80：TLSなし
        /// 50001：TLSあり
        /// </param>
        /// <param name="anyParameterList">
        /// 任意のパラメータ領域【0】からのフォーマットでセットを行います。
        /// 指定項目が存在しない場合は各々初期値のプロパティーがセットされます。
        /// </param>
        /// <returns>
        /// DriverJobIDを含む印刷指示の結果を格納します。
        /// </returns>
        public override SeqMainIF_RS.ResultStatus SendToRaw(string fileName, SeqMainIF_PDL.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList,
                                                            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Starts empty. ResultStatusInfo is filled on every return path; after that, either
            // DriverJobID or ErrorInfo is set, depending on the status.
            SeqMainIF_RS.ResultStatus returnParam = new SeqMainIF_RS.ResultStatus();
            // Holds the message-layer result so it can be logged and then read field by field into
            // returnParam.
            MsgMain4_12IF_RS.ResultStatus restResultStatus = null;
            // Initial value only: each case of the switch below either assigns a value or throws,
            // so what reaches m_Main is always the mapped value.
            MsgMain4_12IF_PDL.PrintFileTypes fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.NoOutput;

            // Translates between two enums with matching member names, except that POSTSCRIPT maps
            // to PS. For example, a caller passing POSTSCRIPT sends PS to m_Main. This overload
            // accepts NoOutput, JPEG and XPS, which GetPrintDataStream rejects.
            switch (fileType)
            {
                case SeqMainIF_PDL.PrintFileTypes.NoOutput:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.NoOutput;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PCL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PCLXL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCLXL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PDF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PDF;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.POSTSCRIPT:
                    // This is the one case where the target member's name differs from the source
                    // name.
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PS;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.TIFF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.TIFF;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.JPEG:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.JPEG;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.XPS:
                    // XPS is sent as the raw enum value -1 instead of through a named member.
                    // CreatePJLStream instead maps XPS to the named XPS member.
                    fileTypeParam = (MsgMain4_12IF_PDL.PrintFileTypes)(-1);
                    break;

                // Any file type not listed above ends here. The exception is thrown outside the
                // try block, so it reaches the caller as this exact
                // SDKLibraryNotSupportedException and is not wrapped by the helper.
                default:
                    SDKLibraryNotSupportedException exc = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                    throw exc;
            }

            // A null list and lists with zero to three entries pass this check. For example, new
            // int[] {1, 2, 3} is accepted, while a four-element array throws before any request is
            // made.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // The argument name "anyParameterList" is the only detail this exception carries;
                // the actual length is not reported.
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                throw exc;
            }

            // Only the m_Main call and the result copying are inside this block, so only their
            // exceptions are converted by SDKLibraryExceptionHelper.
            try
            {
                // The proxy address, port, user name and password go to m_Main unchanged. This
                // layer does not check them or the device port.
                restResultStatus = m_Main.SendToRaw(fileName, fileTypeParam, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // Logs the full serialized message-layer result before any field is read, so the
                // trace holds the raw response even when the error branch is taken.
                SDKTrace.Trace(restResultStatus.XmlSerialize(), m_MFPLogInfo);

                returnParam.ResultStatusInfo = restResultStatus.ResultStatusInfo;
                // A status string of exactly "1" is treated as success. Any other value, including
                // null, takes the error branch.
                if (returnParam.ResultStatusInfo == "1")
                {
                    // DriverJobID is copied only on success. On failure it keeps whatever default
                    // ResultStatus gives it.
                    returnParam.DriverJobID = restResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnParam.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    returnParam.ResultStatusInfo = restResultStatus.ResultStatusInfo;
                    // A new sequence-layer ErrorInfo is created and filled with Code and
                    // Description, because the message-layer ErrorInfo is a different type from
                    // the one this result holds.
                    returnParam.ErrorInfo = new SeqMainIF_RS.ErrorInfo();
                    returnParam.ErrorInfo.Code = restResultStatus.ErrorInfo.Code;
                    returnParam.ErrorInfo.Description = restResultStatus.ErrorInfo.Description;
                }

                // A normal return always carries a status. When the status is not "1", it also
                // carries ErrorInfo taken from the message layer.
                return returnParam;
            }
            catch (Exception exc)
            {
                // The helper turns any exception into an SDKLibraryException. The converted
                // exception is logged as fatal and thrown in place of the original.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// ファイルを印刷指示を行います。印刷結果を受け取ります。
        /// </summary>
        /// <param name="fileName">
        /// 印刷指示を行うファイル名です。
        /// </param>
        /// <param name="fileType">
        /// 指定ファイルの種類を表します。
        /// </param>
        /// <param name="fileStream">
        /// 印刷指示を行うファイルのストリームです。
        /// </param>
        /// <param name="PJL">
        /// PJL文字列のStreamオブジェクトです。
        /// PJL文字列がない場合はnullを指定します。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーション固有の印刷用制御コマンドに使用します。
        /// 印刷処理にアプリケーションが必要な場合（専用フォーマット等）
        /// 使用を必要としないアプリケーションでは使用しません。
        /// 呼び出し側は、不要の場合は "" を指定してください。
        /// nullでの指定は、不可とします。
        /// </param>
        /// <param name="port">
        /// デバイスへのアクセスポート。 80 と 50001 どちらかの数値が設定される。
        /// 80：TLSなし
        /// 50001：TLSあり
        /// </param>
        /// <param name="anyParameterList">
        /// 任意のパラメータ領域【0】からのフォーマットでセットを行います。
        /// 指定項目が存在しない場合は各々初期値のプロパティーがセットされます。
        /// </param>
        /// <returns>
        /// DriverJobIDを含む印刷指示の結果を格納します。
        /// </returns>
        public override SeqMainIF_RS.ResultStatus SendToRaw(string fileName, SeqMainIF_PDL.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Follows the same steps as the proxy overload above. The only difference is that the
            // m_Main call carries no proxy arguments.
            SeqMainIF_RS.ResultStatus returnParam = new SeqMainIF_RS.ResultStatus();
            MsgMain4_12IF_RS.ResultStatus restResultStatus = null;
            MsgMain4_12IF_PDL.PrintFileTypes fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.NoOutput;

            // Uses the same mapping as the proxy overload: names match, POSTSCRIPT becomes PS, and
            // XPS becomes the raw value -1.
            switch (fileType)
            {
                case SeqMainIF_PDL.PrintFileTypes.NoOutput:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.NoOutput;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PCL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PCLXL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCLXL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PDF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PDF;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.POSTSCRIPT:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PS;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.TIFF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.TIFF;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.JPEG:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.JPEG;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.XPS:
                    // This raw -1 value for XPS must stay in step with the proxy overload if
                    // either mapping is changed.
                    fileTypeParam = (MsgMain4_12IF_PDL.PrintFileTypes)(-1);
                    break;

                // Unsupported types are rejected before the parameter-list check. A call with both
                // a bad type and a four-entry list therefore reports the file type.
                default:
                    SDKLibraryNotSupportedException exc = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                    throw exc;
            }

            // Same limit as the proxy overload: null or up to three entries.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                throw exc;
            }

            try
            {
                // This call differs from the proxy overload only in omitting proxyAddress,
                // proxyPort, proxyUserName and proxyPassword.
                restResultStatus = m_Main.SendToRaw(fileName, fileTypeParam, fileStream, PJL, AppNode, port, anyParameterList);
                // The response is traced before it is inspected, as in the proxy overload.
                SDKTrace.Trace(restResultStatus.XmlSerialize(), m_MFPLogInfo);

                returnParam.ResultStatusInfo = restResultStatus.ResultStatusInfo;
                // Success is again the exact string "1". The DriverJobID of a successful request
                // is also written to the trace.
                if (returnParam.ResultStatusInfo == "1")
                {
                    returnParam.DriverJobID = restResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnParam.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    returnParam.ResultStatusInfo = restResultStatus.ResultStatusInfo;
                    // ErrorInfo exists on the result only when the status is not "1". Callers
                    // should check ResultStatusInfo before reading it.
                    returnParam.ErrorInfo = new SeqMainIF_RS.ErrorInfo();
                    returnParam.ErrorInfo.Code = restResultStatus.ErrorInfo.Code;
                    returnParam.ErrorInfo.Description = restResultStatus.ErrorInfo.Description;
                }

                return returnParam;
            }
            catch (Exception exc)
            {
                // Exceptions from the validation steps above bypass this conversion, because they
                // are thrown before the try block.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// Rawデータを印刷します。Rawはそのまま送信するため、デバイス上で Ghostscript を使用してレンダリングを行うようなフォーマットではレンダリングは行われず、ジョブのみ実行されます。
        /// </summary>
        /// <param name="fileStream">
        /// 印刷指示を行うファイルのストリームです。
        /// </param>
        /// <param name="port">
        /// デバイスへのアクセスポート。 80 と 50001 どちらかの数値が設定される。
        /// 80：TLSなし
        /// 50001：TLSあり
        /// </param>
        /// <returns>
        /// 印刷指示の結果を格納します。
        /// </returns>
        public override SeqMainIF_RS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // Sends the stream as is: this overload takes no file type, PJL, AppNode or parameter
            // list, so there is no mapping or length check before the call.
            SeqMainIF_RS.ResultStatus returnParam = new SeqMainIF_RS.ResultStatus();
            MsgMain4_12IF_RS.ResultStatus restResultStatus = null;
            try
            {
                // fileStream and port go to m_Main unchanged. Any problem with them comes back
                // through the catch below as a converted SDK exception.
                restResultStatus = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(restResultStatus.XmlSerialize(), m_MFPLogInfo);

                returnParam.ResultStatusInfo = restResultStatus.ResultStatusInfo;
                // On success nothing besides the status is copied, because this result has no
                // DriverJobID to report.
                if (returnParam.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // On failure Code and Description are moved into a new sequence-layer
                    // ErrorInfo, in the same way as in the other SendToRaw overloads.
                    returnParam.ResultStatusInfo = restResultStatus.ResultStatusInfo;
                    returnParam.ErrorInfo = new SeqMainIF_RS.ErrorInfo();
                    returnParam.ErrorInfo.Code = restResultStatus.ErrorInfo.Code;
                    returnParam.ErrorInfo.Description = restResultStatus.ErrorInfo.Description;
                }

                return returnParam;
            }
            catch (Exception exc)
            {
                // Every exception here comes from the m_Main call or the result copying, since no
                // validation precedes the try block.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// 印刷Streamを取得するときに使用します。
        /// 生成したStreamはJobStartメソッドで指定してください。
        /// </summary>
        /// <param name="fileName">
        /// 印刷指示を行うファイル名です。
        /// </param>
        /// <param name="fileType">
        /// 指定ファイルの種類を表します。
        /// </param>
        /// <param name="fileStream">
        /// 印刷指示を行うファイルのストリームです。
        /// </param>
        /// <param name="PJL">
        /// PJL文字列のStreamオブジェクトです。
        /// PJL文字列がない場合はnullを指定します。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーション固有の印刷用制御コマンドに使用します。
        /// 印刷処理にアプリケーションが必要な場合（専用フォーマット等）
        /// 使用を必要としないアプリケーションでは使用しません。
        /// 呼び出し側は、不要の場合は "" を指定してください。
        /// nullでの指定は、不可とします。
        /// </param>
        /// <param name="anyParameterList">
        /// 任意のパラメータ領域【0】からのフォーマットでセットを行います。
        /// 指定項目が存在しない場合は各々初期値のプロパティーがセットされます。
        /// </param>
        /// <returns>
        /// 印刷指示の結果を格納します。
        /// </returns>
        public override SeqMainIF_PrintData GetPrintDataStream(string fileName, SeqMainIF_PDL.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null unless m_Main returns print data, so a null return means the message
            // layer produced nothing, not that an error occurred.
            SeqMainIF_PrintData returnParam = null;
            MsgMain4_12IF_PDL.PrintFileTypes fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.NoOutput;
            MsgMainIF4_12_PrintData restPrintData = null;

            // Accepts only PCL, PCLXL, PDF, POSTSCRIPT and TIFF. NoOutput, JPEG and XPS are all
            // routed to the default case and throw, unlike in SendToRaw.
            switch (fileType)
            {
                case SeqMainIF_PDL.PrintFileTypes.PCL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PCLXL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCLXL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PDF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PDF;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.POSTSCRIPT:
                    // POSTSCRIPT maps to PS here as well, matching the other methods.
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PS;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.TIFF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.TIFF;
                    break;

                // The same not-supported error is thrown here for NoOutput, JPEG and XPS, which
                // SendToRaw accepts.
                default:
                    SDKLibraryNotSupportedException exc = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                    throw exc;
            }

            // Same list rule as SendToRaw: null or up to three entries, checked only after the
            // file type is accepted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                throw exc;
            }

            try
            {
                // Unlike SendToRaw, there is no port or proxy parameter: this call only builds
                // print data and returns no status object.
                restPrintData = m_Main.GetPrintDataStream(fileName, fileTypeParam, fileStream, PJL, AppNode, anyParameterList);
                // A null result from m_Main is passed on as null. The trace line is then skipped
                // as well.
                if (restPrintData != null)
                {
                    returnParam = new SeqMainIF_PrintData();
                    // Only DriverJobID and PrintStream are carried over into the sequence-layer
                    // PrintData.
                    returnParam.DriverJobID = restPrintData.DriverJobID;
                    returnParam.PrintStream = restPrintData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + returnParam.DriverJobID, m_MFPLogInfo);
                }

                return returnParam;
            }
            catch (Exception exc)
            {
                // Any failure while building print data surfaces as an SDKLibraryException rather
                // than as a null return.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// PJL Streamを取得するときに使用します。
        /// 生成したStreamはJobStartメソッドで指定してください。
        /// </summary>
        /// <param name="fileName">
        /// 印刷指示を行うファイル名です。
        /// </param>
        /// <param name="fileType">
        /// 指定ファイルの種類を表します。
        /// </param>
        /// <param name="PJL">
        /// PJL文字列のStreamオブジェクトです。
        /// PJL文字列がない場合はnullを指定します。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーション固有の印刷用制御コマンドに使用します。
        /// 印刷処理にアプリケーションが必要な場合（専用フォーマット等）
        /// 使用を必要としないアプリケーションでは使用しません。
        /// 呼び出し側は、不要の場合は "" を指定してください。
        /// nullでの指定は、不可とします。
        /// </param>
        /// <param name="anyParameterList">
        /// 任意のパラメータ領域【0】からのフォーマットでセットを行います。
        /// 指定項目が存在しない場合は各々初期値のプロパティーがセットされます。
        /// </param>
        /// <returns>
        /// DriverJobIDを含む印刷指示の結果を格納します。
        /// </returns>
        public override SeqMainIF_PJLData CreatePJLStream(string fileName, SeqMainIF_PDL.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // No PrintData or status object is built here; the method returns the DriverJobID and
            // PJL stream only.
            MsgMain4_12IF_PDL.PrintFileTypes fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.NoOutput;
            // Accepts seven types: PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS. NoOutput is
            // the only listed source value that falls to the default case.
            switch (fileType)
            {
                case SeqMainIF_PDL.PrintFileTypes.PCL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PCLXL:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PCLXL;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.PDF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PDF;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.POSTSCRIPT:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.PS;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.TIFF:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.TIFF;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.JPEG:
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.JPEG;
                    break;

                case SeqMainIF_PDL.PrintFileTypes.XPS:
                    // Here XPS maps to the named XPS member, whereas SendToRaw sends the raw value
                    // -1. Changing one mapping does not change the other.
                    fileTypeParam = MsgMain4_12IF_PDL.PrintFileTypes.XPS;
                    break;

                // A rejected type is thrown directly, outside the try block, as in the other
                // methods.
                default:
                    SDKLibraryNotSupportedException exc = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                    throw exc;
            }

            // Same list rule as the other methods: null or up to three entries.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
                throw exc;
            }

            try
            {
                // No file stream is involved: only the file name, mapped type, PJL, AppNode and
                // parameter list go to m_Main.
                MsgMainIF4_12_PJLData restPJLData = m_Main.CreatePJLStream(fileName, fileTypeParam, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + restPJLData.DriverJobID, m_MFPLogInfo);
                // Reading Length requires the returned stream to support it. Any exception raised
                // here, or by a missing result, is handled by the catch below.
                SDKTrace.Trace("PJL Size=" + restPJLData.PJLStream.Length, m_MFPLogInfo);

                // A new sequence-layer object is built because the message-layer PJLData is a
                // different type. Only DriverJobID and PJLStream are carried over.
                SeqMainIF_PJLData retParam = new SeqMainIF_PJLData();
                retParam.DriverJobID = restPJLData.DriverJobID;
                retParam.PJLStream = restPJLData.PJLStream;

                return retParam;
            }
            catch (Exception exc)
            {
                // Every failure after validation reaches the caller as a converted
                // SDKLibraryException that has already been logged as fatal.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }
        #endregion

    }
}
