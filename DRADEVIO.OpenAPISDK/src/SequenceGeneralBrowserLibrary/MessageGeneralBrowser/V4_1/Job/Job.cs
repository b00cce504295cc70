/*
 * Adapts print-job calls from the sequence-layer interface to a MainControlManager from the 4_1
 * message library, and translates types in both directions. Each method that takes a fileType
 * first maps the caller's PrintFileTypes value to the message library's enum. It also rejects an
 * anyParameterList longer than three entries before forwarding to the matching m_Main method.
 * Replies are copied into sequence-layer objects: a ResultStatus carrying either a DriverJobID or
 * an ErrorInfo, a PrintData, or a PJLData. Every failure is logged as fatal through SDKTrace with
 * m_MFPLogInfo before it is thrown, and exceptions raised inside the try blocks are first
 * converted by SDKLibraryExceptionHelper.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.Base;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.PJLNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Job
{
    /// <summary>
    /// 総合的なデバイスとのJob処理を行うクラスです。
    /// 各方式別に抽象化したシーケンスのメソッドを提供します
    /// </summary>
    internal class Job : JobManager
    {
        #region Registory Key Info
        #endregion

        #region static variable

        #endregion

        #region define

        #endregion

        #region instance variable
        /// <summary>
        /// Message for the SDKLibraryNotSupportedException raised when a method's switch reaches
        /// its default case. That happens when the given fileType has no mapping in that particular
        /// method, and each method accepts a different set of types.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Message挙動クラスのmainclassのinstance
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.MainControlManager m_Main;

        #endregion

        #region constructor method
        /// <summary>
        /// 総合的なデバイスとのJob処理を行うクラスです。

        /// </summary>
        public Job(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.MainControlManager main)
        {
            // Stored as given with no null check. Every method dereferences it inside its try
            // block, so a null here surfaces on the first call as an exception converted by
            // SDKLibraryExceptionHelper.
            m_Main = main;
        }
        #endregion

        #region instance method
        /// <summary>
        /// 生成したAIO JobTicketを送信する為の簡易インタフェースです
        /// </summary>
        /// <param name="fileName">ジョブ名として保存する名称</param>
        /// <param name="fileType">ファイル形式</param>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="PJL">PJLスプール先</param>
        /// <param name="AppNode">AIOアプリ名</param>
        /// <param name="port">ポート番号</param>
        /// <param name="anyParameterList">PJLノード名文字長の配列</param>
        /// <returns></returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Result returned to the caller, filled from the message-library reply. If an
            // exception occurs while copying, it leaves through the catch block, so a partly
            // filled object is never returned.
            ResultStatus specificResultStatus = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            // Starts at 0 only to satisfy definite assignment. Every case below overwrites it and
            // the default case throws, so 0 is never forwarded.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes librefileType = 0;
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NOOUTPUT;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    // XPS has no direct counterpart in this mapping and is forwarded as UNKNOWN,
                    // whereas CreatePJLStream maps XPS to the library's XPS value.
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.UNKNOWN;
                    break;
                // Any value not listed lands here, including integers cast to the enum that match
                // no member. Because the switch sits outside the try, this exception is logged and
                // reaches the caller directly, without conversion by the catch block.
                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }
            // A null list is allowed and forwarded as is, and up to three entries pass. For
            // example, a length of 3 proceeds while a length of 4 throws
            // SDKLibraryArgumentOutOfRangeException naming the parameter. This check also runs
            // before the try, so the exception is not converted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            try
            {
                // Proxy address, port, user name and password are passed through untouched. Apart
                // from this call, the body matches the overload without proxy arguments.
                resultStatus = m_Main.SendToRaw(fileName, librefileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The whole reply is serialized to XML for the trace log before anything is
                // copied. The raw answer is therefore recorded even when a later copy step throws.
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                specificResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // Only the status string "1" selects the success branch, which copies DriverJobID.
                // Any other string, including null, is treated as failure and the error details
                // are copied instead.
                if (specificResultStatus.ResultStatusInfo == "1")
                {
                    specificResultStatus.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + specificResultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    specificResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    // A new ErrorInfo is built instead of reusing the library object, and Code and
                    // Description are copied field by field. resultStatus.ErrorInfo has to be
                    // non-null here; otherwise the dereference throws inside the try and is
                    // converted by the catch block.
                    specificResultStatus.ErrorInfo = new ErrorInfo();
                    specificResultStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    specificResultStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }
                return specificResultStatus;
            }
            catch (Exception e)
            {
                // Anything thrown by m_Main or by the copy steps is turned into an
                // SDKLibraryException by the helper. It is logged as fatal with its message and
                // rethrown as that new exception rather than the original.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 生成したTicketを送信                
        /// </summary>
        /// <param name="fileName">ジョブ名として保存する名称</param>
        /// <param name="fileType">ファイル形式</param>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="PJL">PJLスプール先</param>
        /// <param name="AppNode">AIOアプリ名</param>
        /// <param name="port">ポート番号</param>
        /// <param name="anyParameterList">PJLノード名文字長の配列</param>
        /// <returns></returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Same sequence as the proxy overload above: map fileType, limit anyParameterList to
            // three entries, forward to m_Main, then copy the status into a sequence-layer
            // ResultStatus.
            ResultStatus specificResultStatus = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes librefileType = 0;
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NOOUTPUT;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    // As in the proxy overload, XPS is forwarded as UNKNOWN.
                    librefileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.UNKNOWN;
                    break;
                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }
            // Null passes and at most three entries are allowed. The check sits outside the try,
            // so the exception is thrown unconverted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            try
            {
                // Calls the m_Main overload without proxy arguments. The reply is handled exactly
                // as in the proxy version, with "1" meaning success.
                resultStatus = m_Main.SendToRaw(fileName, librefileType, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                specificResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // A success copies DriverJobID and traces it. Any other status copies the error
                // code and description into a new ErrorInfo.
                if (specificResultStatus.ResultStatusInfo == "1")
                {
                    specificResultStatus.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + specificResultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    specificResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    specificResultStatus.ErrorInfo = new ErrorInfo();
                    specificResultStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    specificResultStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }
                
                return specificResultStatus;
            }
            catch (Exception e)
            {
                // Converts, logs as fatal and rethrows any exception from the call or the copy
                // steps, so callers only see SDKLibraryException types from this block.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 生成したAIO JobTicketを送信する為の簡易インタフェースです
        /// </summary>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="port">ポート番号</param>
        /// <returns></returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            // Takes only a stream and a port, so there is no file-type mapping and no
            // anyParameterList check. Both values go straight to m_Main inside the try.
            ResultStatus specificResultStatus = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.ResultStatusNS.ResultStatus resultStatus = null;
            try
            {
                resultStatus = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                specificResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // On "1" nothing beyond the status string is copied, so the returned ResultStatus
                // has no DriverJobID set, unlike the other two SendToRaw overloads. On any other
                // value the error code and description are copied as in those overloads.
                if (specificResultStatus.ResultStatusInfo == "1")
                {
                }
                else
                {
                    specificResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    specificResultStatus.ErrorInfo = new ErrorInfo();
                    specificResultStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    specificResultStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }
                return specificResultStatus;
            }
            catch (Exception e)
            {
                // Same conversion as elsewhere: the helper wraps the exception, which is logged as
                // fatal and rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 単体API用。
        /// PJL生成を含むAIO高速印刷機能向けの印刷データストリームを作成する
        /// </summary>
        /// <param name="fileName">ジョブ名として保存する名称</param>
        /// <param name="fileType">ファイル形式</param>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="PJL">PJLスプール先</param>
        /// <param name="AppNode">AIOアプリ名</param>
        /// <param name="anyParameterList">PJLノード名文字長の配列</param>
        /// <returns></returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintData GetPrintDataStream(string fileName, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null unless m_Main returns a PrintData, so the caller receives null whenever
            // the message library does.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintData specificResPrintData = null;

            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes PrintFileType = 0;
            // Accepts only PCL, PCLXL, PDF, POSTSCRIPT and TIFF. NoOutput, JPEG and XPS, which
            // SendToRaw accepts, fall to the default case and throw
            // SDKLibraryNotSupportedException.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }

            // Same three-entry limit as SendToRaw, checked after the type mapping. An unsupported
            // type is therefore reported before an overlong list.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintData messagePrintData = null;

            try
            {
                // No port is passed here, unlike SendToRaw. m_Main returns the prepared data as a
                // PrintData object holding a job ID and a stream.
                messagePrintData = m_Main.GetPrintDataStream(fileName, PrintFileType, fileStream, PJL, AppNode, anyParameterList);

                // A null reply is not treated as an error: the copy and trace are skipped and null
                // is returned.
                if (messagePrintData != null)
                {
                    specificResPrintData = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintData();
                    specificResPrintData.DriverJobID = messagePrintData.DriverJobID;
                    // Stream is a reference type, so this assigns the same stream object m_Main
                    // produced. The caller reads from it directly, with no copy in between.
                    specificResPrintData.PrintStream = messagePrintData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + specificResPrintData.DriverJobID, m_MFPLogInfo);
                }

                return specificResPrintData;
            }
            catch (Exception e)
            {
                // Any exception from m_Main or the copy is converted by the helper, logged as
                // fatal and rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// 単体API用。
        /// PJLデータを用意する
        /// </summary>
        /// <param name="fileName">ジョブ名として保存する名称</param>
        /// <param name="fileType">ファイル形式</param>
        /// <param name="PJL">PJLスプール先</param>
        /// <param name="AppNode">AIOアプリ名</param>
        /// <param name="anyParameterList">PJLノード名文字長の配列</param>
        /// <returns></returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PJLData CreatePJLStream(string fileName, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Accepts PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS, mapping XPS to the
            // library's own XPS value. Only NoOutput and values matching no enum member reach the
            // default case.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes PrintFileType = 0;
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    PrintFileType = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;

                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }

            // Null passes and lengths up to 3 are allowed. A longer list throws before the try, so
            // it is not converted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.PJLData messagePJLData = null;

            try
            {
                // No print data stream is taken. Only the name, mapped type, PJL stream, app node
                // and list are forwarded, and the reply carries a job ID together with the PJL
                // stream.
                messagePJLData = m_Main.CreatePJLStream(fileName, PrintFileType, PJL, AppNode, anyParameterList);
                // The reply is used without a null check. If messagePJLData or its PJLStream is
                // null, the dereference here or on the next line throws inside the try and is
                // converted by the catch block. Reading Length also throws for a stream that does
                // not support seeking.
                SDKTrace.Trace("DriverJobID=" + messagePJLData.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + messagePJLData.PJLStream.Length.ToString(), m_MFPLogInfo);
                
                // A new sequence-layer PJLData receives the job ID and the same stream reference
                // from the reply.
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PJLData specificResPJLData = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PJLData();
                specificResPJLData.DriverJobID = messagePJLData.DriverJobID;
                specificResPJLData.PJLStream = messagePJLData.PJLStream;
                
                return specificResPJLData;
            }
            catch (Exception e)
            {
                // Converts any exception from the call, the traces or the copy into an
                // SDKLibraryException, logs it as fatal and rethrows it.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        #endregion

        #region static method
        #endregion
    }
}
