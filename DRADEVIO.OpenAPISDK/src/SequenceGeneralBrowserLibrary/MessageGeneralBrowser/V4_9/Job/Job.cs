/*
 * Job carries out print-job requests by delegating them to the 4.9 MainControlManager passed to
 * its constructor. Each public method first maps the caller's PrintFileTypes value onto the 4.9
 * library's own PrintFileTypes enum. The three-argument-list methods also reject an
 * anyParameterList longer than three entries. The method then calls the matching m_Main method and
 * copies the library's result into this library's ResultStatus, PrintData or PJLData objects.
 * Validation failures throw SDK exceptions directly, while anything thrown during the delegated
 * call is converted by SDKLibraryExceptionHelper; every throw is first logged as Fatal against
 * m_MFPLogInfo.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Job
{  
    /// <summary>
    /// MFP4.9向けにMFPへ指示を行うクラス
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// 指定したFileTypeはサポートされていない
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        
        /// <summary>
        /// 内部のMainControlManagerオブジェクト
        /// </summary>
        private MessageGeneralBrowser4_9Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">内部のMainControlManagerオブジェクト</param>
        public Job(MessageGeneralBrowser4_9Library.MainControlManager main)
        {
            // The reference is stored without a null check, so a null main only shows up later,
            // when a method calls m_Main inside its try block and the resulting exception is
            // converted there.
            m_Main = main;
        }

        /// <summary>
        /// XOA RAW印刷使用開始
        /// </summary>
        /// <param name="fileName">印刷データのファイルパス</param>
        /// <param name="fileType">印刷データファイルの種類</param>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="PJL">PJLデータ</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="port">利用するポート番号</param>
        /// <param name="anyParameterList">ドライバジョブID</param>
        /// <param name="proxyAddress">XOAフォワードプロキシのアドレス</param>
        /// <param name="proxyPort">XOAフォワードプロキシのポート番号</param>
        /// <param name="proxyUserName">XOAフォワードプロキシのユーザー名</param>
        /// <param name="proxyPassword">XOAフォワードプロキシのパスワード</param>
        /// <returns>ResultStatus</returns>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword) 
        {
            // resultStatus is the object handed back to the caller, and controlResultStatus
            // receives the 4.9 library's own result type; the two are distinct types, so values
            // are moved across field by field below.
            ResultStatus resultStatus = new ResultStatus();
            MessageGeneralBrowser4_9Library.IF.ResultStatusNS.ResultStatus controlResultStatus = null;

            // 外部公開しているファイル種別の変換
            MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes targetType = 0;
            // This overload accepts eight file types, and XPS is sent to the library as Unknown
            // rather than XPS. For example, PrintFileTypes.XPS becomes
            // DevResExtStartJobNS.PrintFileTypes.Unknown, while PDF stays PDF. Any other value
            // reaches default and throws SDKLibraryNotSupportedException before m_Main is called,
            // so nothing is sent.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.Unknown;
                    break;
                default:
                    SDKLibraryNotSupportedException se = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                    throw se;
            }

            // A null list and lists of zero to three entries pass through unchanged. A four-entry
            // list, for example, throws SDKLibraryArgumentOutOfRangeException naming
            // anyParameterList. This check sits outside the try block, so the exception reaches
            // the caller as is rather than through SDKLibraryExceptionHelper.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            // Everything inside this block, including a null result from m_Main that makes the
            // XmlSerialize call below fail, ends up in the catch and is rethrown as an
            // SDKLibraryException.
            try
            {
                // 結果情報を取得
                controlResultStatus = m_Main.SendToRaw(fileName, targetType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The library's complete result is traced as XML before any mapping, so the log
                // shows the raw answer even when fields are later dropped.
                SDKTrace.Trace(controlResultStatus.XmlSerialize(), m_MFPLogInfo);
                
                resultStatus.ResultStatusInfo = controlResultStatus.ResultStatusInfo;
                // Only the string "1" counts as success, and only then is DriverJobID copied. For
                // any other value, ErrorInfo is rebuilt instead; on that path DriverJobID is left
                // unset.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = controlResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // 結果情報をSequenceGeneralBrowserLibraryのResultStatusに詰め直す
                    resultStatus.ResultStatusInfo = controlResultStatus.ResultStatusInfo;
                    // A fresh ErrorInfo of this library's IF namespace type is created, and Code
                    // and Description are copied from the library's ErrorInfo. If the library
                    // returned a non-"1" status with a null ErrorInfo, the access throws and the
                    // catch converts it.
                    resultStatus.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = controlResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = controlResultStatus.ErrorInfo.Description;
                }
                // This point is reached only when mapping finished without an exception; a failure
                // status is returned as a value, not thrown.
                return resultStatus;
            }
            catch (Exception e)
            {
                // The helper turns any caught exception into an SDKLibraryException, which is
                // logged as Fatal and thrown in place of the original.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// XOA RAW印刷使用開始
        /// </summary>
        /// <param name="fileName">印刷データのファイルパス</param>
        /// <param name="fileType">印刷データファイルの種類</param>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="PJL">PJLデータ</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="port">利用するポート番号</param>
        /// <param name="anyParameterList">ドライバジョブID</param>
        /// <returns>ResultStatus</returns>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // This overload follows the same steps as the proxy overload but forwards no proxy
            // address, port, user name or password to m_Main.
            ResultStatus resultStatus = new ResultStatus();
            MessageGeneralBrowser4_9Library.IF.ResultStatusNS.ResultStatus controlResultStatus = null;

            // 外部公開しているファイル種別の変換
            MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes targetType = 0;
            // The mapping is identical to the proxy overload, including XPS becoming Unknown. Keep
            // the two switches in step when adding a type, or the overloads will accept different
            // inputs.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.Unknown;
                    break;
                default:
                    SDKLibraryNotSupportedException se = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                    throw se;
            }

            // The same rule applies as in the proxy overload: a null list or up to three entries
            // is accepted, more is rejected before any call to the device library.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            try
            {
                // 結果情報を取得
                controlResultStatus = m_Main.SendToRaw(fileName, targetType, fileStream, PJL, AppNode, port, anyParameterList);
                // The library result is serialized and traced before it is read; a null result
                // fails here and is handled by the catch.
                SDKTrace.Trace(controlResultStatus.XmlSerialize(), m_MFPLogInfo);

                resultStatus.ResultStatusInfo = controlResultStatus.ResultStatusInfo;
                // Success is again the literal "1", the only case in which the driver job ID is
                // carried over and logged.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = controlResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // 結果情報をSequenceGeneralBrowserLibraryのResultStatusに詰め直す
                    resultStatus.ResultStatusInfo = controlResultStatus.ResultStatusInfo;
                    // ErrorInfo is rebuilt from the library's code and description, so callers see
                    // the device's error text through this library's type.
                    resultStatus.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = controlResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = controlResultStatus.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception e)
            {
                // Exceptions raised by m_Main or by the mapping above are normalised to
                // SDKLibraryException and logged before being rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
        /// <summary>
        /// SendToRawForCustom使用開始(第一/二引数のみ)
        /// </summary>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="port">利用するポート番号</param>
        /// <returns>ResultStatus</returns>
        public override ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            // This overload does no file-type conversion and no anyParameterList check; only the
            // stream and port are forwarded to m_Main.
            ResultStatus resultStatus = new ResultStatus();
            MessageGeneralBrowser4_9Library.IF.ResultStatusNS.ResultStatus controlResultStatus = null;

            try
            {
                // 結果情報を取得
                controlResultStatus = m_Main.SendToRaw(fileStream, port);
                // The full library result is traced before mapping, as in the other SendToRaw
                // overloads.
                SDKTrace.Trace(controlResultStatus.XmlSerialize(), m_MFPLogInfo);

                resultStatus.ResultStatusInfo = controlResultStatus.ResultStatusInfo;
                // The success branch is empty, so a "1" result carries only ResultStatusInfo and
                // no DriverJobID. A failure result additionally gets ErrorInfo filled in.
                if (resultStatus.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // 結果情報をSequenceGeneralBrowserLibraryのResultStatusに詰め直す
                    resultStatus.ResultStatusInfo = controlResultStatus.ResultStatusInfo;
                    // Code and Description are copied one by one into a new ErrorInfo of this
                    // library's type; a null ErrorInfo on the library side throws into the catch.
                    resultStatus.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = controlResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = controlResultStatus.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception e)
            {
                // Any exception from the call or the mapping is converted, logged as Fatal and
                // rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
        /// <summary>
        /// PrintData取得
        /// </summary>
        /// <param name="fileName">印刷データのファイルパス</param>
        /// <param name="fileType">印刷データファイルの種類</param>
        /// <param name="fileStream">印刷データストリーム</param>
        /// <param name="PJL">PJLデータ</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="anyParameterList">ドライバジョブID</param>
        /// <returns>PrintData印刷データ</returns>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // printData stays null unless the library returns a result, so a null return from
            // m_Main reaches the caller as null rather than as an exception.
            PrintData printData = null;

            // 外部公開しているファイル種別の変換
            MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes targetType = 0;
            // This method accepts only five types: PCL, PCLXL, PDF, POSTSCRIPT and TIFF. NoOutput,
            // JPEG and XPS, which SendToRaw accepts, fall to default here and throw
            // SDKLibraryNotSupportedException.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException se = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                    throw se;
            }

            // The parameter list is limited to at most three entries here too, and null is
            // allowed.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            try
            {
                // Unlike SendToRaw, no port is passed; the library builds the print data and
                // returns it instead of sending it.
                MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintData printDataResult = m_Main.GetPrintDataStream(fileName, targetType, fileStream, PJL, AppNode, anyParameterList);
                // Fields are copied only when a result exists, which is why printData can remain
                // null.
                if (printDataResult != null)
                {
                    printData = new PrintData();
                    printData.DriverJobID = printDataResult.DriverJobID;
                    // Stream is a reference type, so the caller receives the same stream object
                    // the library produced, not a copy of its bytes.
                    printData.PrintStream = printDataResult.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }
                return printData;
            }
            catch (Exception e)
            {
                // Failures inside the try block are converted to SDKLibraryException, logged and
                // rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// PJL取得
        /// </summary>
        /// <param name="fileName">印刷データのファイルパス</param>
        /// <param name="fileType">印刷データファイルの種類</param>
        /// <param name="PJL">PJLデータ</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="anyParameterList">ドライバジョブID</param>
        /// <returns>PJLData PJLストリーム</returns>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // This mapping accepts seven types. Unlike SendToRaw, XPS is passed through as XPS
            // rather than Unknown, and NoOutput is not accepted and throws
            // SDKLibraryNotSupportedException.
            MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes targetType = 0;
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    targetType = MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException se = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                    throw se;
            }

            // Lists longer than three entries are rejected before m_Main is called; null and
            // shorter lists are forwarded unchanged.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException se = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }

            try
            {
                // The result is used without a null check. If retPJLData or its PJLStream is null,
                // the trace lines below throw, and the catch converts that exception.
                MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.PJLData retPJLData = m_Main.CreatePJLStream(fileName, targetType, PJL, AppNode, anyParameterList);

                SDKTrace.Trace("DriverJobID=" + retPJLData.DriverJobID, m_MFPLogInfo);
                // Stream.Length can throw NotSupportedException on a stream that cannot seek; such
                // an exception is also caught and converted below.
                SDKTrace.Trace("PJL Size=" + retPJLData.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The library's PJLData is rewrapped in this library's PJLData type, sharing the
                // same stream object and driver job ID.
                PJLData pjlData = new PJLData();
                pjlData.DriverJobID = retPJLData.DriverJobID;
                pjlData.PJLStream = retPJLData.PJLStream;
                return pjlData;
            }
            catch (Exception e)
            {
                // Any exception from creation, tracing or mapping becomes an SDKLibraryException,
                // is logged as Fatal and is thrown to the caller.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
    }
}
