/*
 * Adapts print job calls from the sequence layer to the 4.0 message library. Each public method
 * translates the caller's file type into the message library's enum, checks that anyParameterList
 * has at most three entries, and forwards the call to the MainControlManager held in m_Main. It
 * then copies the returned status, job ID, error details or streams into the sequence-layer result
 * types. Validation failures are logged as fatal and thrown before m_Main is reached. Any
 * exception raised during or after the forwarded call is converted by SDKLibraryExceptionHelper
 * into an SDKLibraryException, logged as fatal and rethrown. The class declares no state besides
 * m_Main, so calls do not depend on each other's order.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library;
using SequenceIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using Message_ResultStatus = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.ResultStatusNS.ResultStatus;
using Message_PrintFileTypes = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS.PrintFileTypes;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Job
{
    /// <summary>
    /// Each override follows the same sequence: map the file type, validate anyParameterList,
    /// forward to m_Main, then translate the reply. Only the third SendToRaw overload skips the
    /// first two steps.
    /// </summary>
    internal class Job:JobManager
    {
        /// <summary>
        /// Message for the SDKLibraryNotSupportedException thrown when a switch below has no
        /// mapping for the requested file type. The set of accepted types differs per method.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Target of every forwarded call. It is assigned once in the constructor and never
        /// replaced, so all calls on one Job go to the same MainControlManager.
        /// </summary>
        MessageGeneralBrowser4_0Library.MainControlManager m_Main;

        /// <summary>
        /// main is stored without a null check. A null value only surfaces at the first forwarded
        /// call, where the exception is raised inside a try and converted like any other failure.
        /// </summary>
        public Job(MessageGeneralBrowser4_0Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        #region SendToRaw
        /// <summary>
        /// Proxy-aware variant: the proxy address, port, user name and password are passed through
        /// unchanged to m_Main.SendToRaw, with no validation here.
        /// </summary>
        public override SequenceIF.ResultStatusNS.ResultStatus SendToRaw(string fileName, SequenceIF.ResStartPrintJobNS.PrintFileTypes fileType, System.IO.Stream fileStream,
                            System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort,
                            string proxyUserName, string proxyPassword)
        {
            SequenceIF.ResultStatusNS.ResultStatus result = new SequenceIF.ResultStatusNS.ResultStatus();
            Message_ResultStatus message_result = null;
            Message_PrintFileTypes message_fileType = Message_PrintFileTypes.NoOutput;

            // Translates the sequence-layer file type to the message library's enum. The initial
            // NoOutput value is never what gets sent on its own, since every case assigns a value
            // and the default throws.
            switch (fileType)
            {
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    message_fileType = Message_PrintFileTypes.NoOutput;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    message_fileType = Message_PrintFileTypes.PCL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    message_fileType = Message_PrintFileTypes.PCLXL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    message_fileType = Message_PrintFileTypes.PDF;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    message_fileType = Message_PrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    message_fileType = Message_PrintFileTypes.TIFF;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    message_fileType = Message_PrintFileTypes.JPEG;
                    break;
                // XPS is forwarded as the message library's Unknown type, so fileType XPS reaches
                // m_Main as Unknown. CreatePJLStream maps the same input to XPS instead.
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    message_fileType = Message_PrintFileTypes.Unknown;
                    break;
                // Any other enum value, including an out-of-range cast integer, is rejected here
                // before the parameter check. Because this sits outside the try block, the
                // exception is thrown as created and not passed through SDKLibraryExceptionHelper.
                default:
                    SDKLibraryNotSupportedException notSupportExceopction = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportExceopction.Message, m_MFPLogInfo);
                    throw notSupportExceopction;
            }

            // A null list is accepted and forwarded as null. Up to three entries pass, so {1, 2,
            // 3} is allowed while {1, 2, 3, 4} throws. Only the count is checked; the values are
            // not inspected.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Everything from here on, including failures in tracing and result copying, is
            // funneled into the single catch below.
            try
            {
                //MainControlManagerに処理を指示
                message_result = m_Main.SendToRaw(fileName, message_fileType, fileStream, PJL, AppNode, port, anyParameterList,
                                                    proxyAddress, proxyPort, proxyUserName, proxyPassword);

                // Logs the whole reply as XML before interpreting it. A null reply fails at this
                // call and ends up in the catch block.
                SDKTrace.Trace(message_result.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = message_result.ResultStatusInfo;
                // Only the exact string "1" counts as success. Any other value, including null,
                // takes the error branch.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = message_result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = message_result.ResultStatusInfo;
                    // On failure the error code and description are copied field by field into a
                    // new sequence-layer ErrorInfo, and DriverJobID keeps its default. If the
                    // reply carries no ErrorInfo, the dereference throws and the catch converts
                    // it.
                    result.ErrorInfo = new SequenceIF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = message_result.ErrorInfo.Code;
                    result.ErrorInfo.Description = message_result.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception ex)
            {
                // The helper turns the caught exception into an SDKLibraryException, which is
                // logged and thrown instead. Callers therefore receive an SDKLibraryException in
                // place of the original.
                SDKLibraryException newEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newEx.Message, m_MFPLogInfo);
                throw newEx;
            }
        }

        /// <summary>
        /// Same flow as the proxy overload above, without proxy settings. The file type mapping,
        /// list limit and result translation are identical, so a change to one path should be
        /// mirrored in the other to keep them consistent.
        /// </summary>
        public override SequenceIF.ResultStatusNS.ResultStatus SendToRaw(string fileName, SequenceIF.ResStartPrintJobNS.PrintFileTypes fileType, 
                                                        System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            SequenceIF.ResultStatusNS.ResultStatus result = new SequenceIF.ResultStatusNS.ResultStatus();
            Message_ResultStatus message_result = null;
            Message_PrintFileTypes message_fileType = Message_PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    message_fileType = Message_PrintFileTypes.NoOutput;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    message_fileType = Message_PrintFileTypes.PCL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    message_fileType = Message_PrintFileTypes.PCLXL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    message_fileType = Message_PrintFileTypes.PDF;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    message_fileType = Message_PrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    message_fileType = Message_PrintFileTypes.TIFF;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    message_fileType = Message_PrintFileTypes.JPEG;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    // As in the proxy overload, XPS is sent as Unknown.
                    message_fileType = Message_PrintFileTypes.Unknown;
                    break;
                default:
                    SDKLibraryNotSupportedException notSupportExceopction = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportExceopction.Message, m_MFPLogInfo);
                    throw notSupportExceopction;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                //MainControlManagerに処理を指示
                message_result = m_Main.SendToRaw(fileName, message_fileType, fileStream, PJL, AppNode, port, anyParameterList);

                // The reply is serialized to the trace before the status is read. The success and
                // failure translation below matches the proxy overload.
                SDKTrace.Trace(message_result.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = message_result.ResultStatusInfo;
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = message_result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = message_result.ResultStatusInfo;
                    result.ErrorInfo = new SequenceIF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = message_result.ErrorInfo.Code;
                    result.ErrorInfo.Description = message_result.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException newEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newEx.Message, m_MFPLogInfo);
                throw newEx;
            }
        }

        /// <summary>
        /// Minimal variant with only a stream and a port. It has no file type mapping and no
        /// anyParameterList check, so nothing can fail before the forwarded call and every error
        /// goes through the catch block.
        /// </summary>
        public override SequenceIF.ResultStatusNS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            SequenceIF.ResultStatusNS.ResultStatus result = new SequenceIF.ResultStatusNS.ResultStatus();
            Message_ResultStatus message_result = null;

            try
            {
                //MainControlManagerに処理を指示
                message_result = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(message_result.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = message_result.ResultStatusInfo;
                // A successful reply adds nothing beyond the status, so DriverJobID stays unset in
                // the returned result. Only failures copy the error code and description.
                if (result.ResultStatusInfo == "1")
                {
                    //なし
                }
                else
                {
                    result.ResultStatusInfo = message_result.ResultStatusInfo;
                    result.ErrorInfo = new SequenceIF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = message_result.ErrorInfo.Code;
                    result.ErrorInfo.Description = message_result.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException newEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newEx.Message, m_MFPLogInfo);
                throw newEx;
            }
        }
        #endregion

        #region GetPrintDataStream
        /// <summary>
        /// Returns print data from m_Main rather than a status: the job ID and print stream, or
        /// null when m_Main returns null.
        /// </summary>
        public override SequenceIF.ResStartPrintJobNS.PrintData GetPrintDataStream(string fileName, SequenceIF.ResStartPrintJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            SequenceIF.ResStartPrintJobNS.PrintData result = null;
            Message_PrintFileTypes message_fileType = Message_PrintFileTypes.NoOutput;
            MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS.PrintData message_result = null;


            // Accepts a narrower set than SendToRaw: only PCL, PCLXL, PDF, POSTSCRIPT and TIFF.
            // NoOutput, JPEG and XPS fall to the default and throw with NOT_SUPPORTED_FILETYPE.
            switch (fileType)
            {
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    message_fileType = Message_PrintFileTypes.PCL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    message_fileType = Message_PrintFileTypes.PCLXL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    message_fileType = Message_PrintFileTypes.PDF;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    message_fileType = Message_PrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    message_fileType = Message_PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException notSupportExceopction = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportExceopction.Message, m_MFPLogInfo);
                    throw notSupportExceopction;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                //MainControlManagerに処理を指示
                message_result = m_Main.GetPrintDataStream(fileName, message_fileType, fileStream, PJL, AppNode, anyParameterList);

                // A null reply is not treated as an error. result stays null and is returned as
                // is, so callers must check for null before using the stream.
                if (message_result != null)
                {
                    result = new SequenceIF.ResStartPrintJobNS.PrintData();
                    result.DriverJobID = message_result.DriverJobID;
                    // The stream from the reply is handed back by reference, not copied. Reading
                    // or disposing it affects the same instance m_Main returned.
                    result.PrintStream = message_result.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }

                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException newEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newEx.Message, m_MFPLogInfo);
                throw newEx;
            }
        }
        #endregion

        #region CreatePJLStream
        /// <summary>
        /// Builds only the PJL portion of a job and returns it with the job ID. Unlike the other
        /// methods, it maps XPS to the message library's XPS value.
        /// </summary>
        public override SequenceIF.ResStartPrintJobNS.PJLData CreatePJLStream(string fileName, SequenceIF.ResStartPrintJobNS.PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            Message_PrintFileTypes message_fileType = Message_PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    message_fileType = Message_PrintFileTypes.PCL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    message_fileType = Message_PrintFileTypes.PCLXL;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    message_fileType = Message_PrintFileTypes.PDF;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    message_fileType = Message_PrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    message_fileType = Message_PrintFileTypes.TIFF;
                    break;
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    message_fileType = Message_PrintFileTypes.JPEG;
                    break;
                // Here XPS stays XPS, whereas SendToRaw sends it as Unknown and GetPrintDataStream
                // rejects it.
                case SequenceIF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    message_fileType = Message_PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException notSupportExceopction = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportExceopction.Message, m_MFPLogInfo);
                    throw notSupportExceopction;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                //MainControlManagerに処理を指示
                MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS.PJLData message_result = 
                    m_Main.CreatePJLStream(fileName, message_fileType, PJL, AppNode, anyParameterList);

                // There is no null check on the reply. A null reply or a null PJLStream throws on
                // these trace lines and reaches the catch block.
                SDKTrace.Trace("DriverJobID=" + message_result.DriverJobID, m_MFPLogInfo);
                // Reading Length requires a stream that supports it. A stream that throws
                // NotSupportedException on Length makes the whole call fail through the catch,
                // even though m_Main already returned the data.
                SDKTrace.Trace("PJL Size=" + message_result.PJLStream.Length.ToString(), m_MFPLogInfo);

                // Unlike GetPrintDataStream, a result object is always built here when the call
                // succeeds. The PJL stream is passed on by reference.
                SequenceIF.ResStartPrintJobNS.PJLData result = new SequenceIF.ResStartPrintJobNS.PJLData();
                result.DriverJobID = message_result.DriverJobID;
                result.PJLStream = message_result.PJLStream;

                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException newEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newEx.Message, m_MFPLogInfo);
                throw newEx;
            }
        }
        #endregion
    }
}
