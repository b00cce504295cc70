/*
 * Adapts SDK job calls to MessageGeneralBrowser4_10Library. Each override translates the SDK
 * file-type enumeration into the library's own, checks the optional parameter list, forwards the
 * call to the MainControlManager held in m_Main, and copies the library's reply into the SDK's
 * ResultStatus, PrintData or PJLData types. The input checks run before the try block, so their
 * exceptions reach the caller as thrown. Anything raised by the library call or by the copying is
 * converted by SDKLibraryExceptionHelper into an SDKLibraryException. Every exception is logged as
 * Fatal with m_MFPLogInfo before it is thrown, and library replies are traced before their fields
 * are copied.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Job
{
    /// <summary>
    /// Holds no state of its own besides m_Main. Each call maps, validates, delegates and converts
    /// on its own, with nothing carried over between calls.
    /// </summary>
    class Job : JobManager
    {
        /// <summary>
        /// Shared message for any file type that a method's switch does not map. Which types are
        /// unsupported differs from method to method.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        /// <summary>
        /// Library entry point that does the actual work. It is assigned only in the constructor
        /// and used by all five calls below.
        /// </summary>
        private MessageGeneralBrowser4_10Library.MainControlManager m_Main;

        /// <summary>
        /// The argument is not checked for null here. A null main fails at the first delegated
        /// call, inside the try, and comes back to the caller as an SDKLibraryException.
        /// </summary>
        public Job(MessageGeneralBrowser4_10Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Overload that also forwards the proxy address, port and credentials unchanged. Its type
        /// mapping, parameter check and reply copying match the overload without proxy settings.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            ResultStatus retStatus = new ResultStatus();
            MessageGeneralBrowser4_10Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            // The two enumerations are distinct types, so values are translated case by case
            // rather than cast. The start value is overwritten by every case that does not throw.
            MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Postscript;
                    break;
                case PrintFileTypes.TIFF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    break;
                case PrintFileTypes.JPEG:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                // In this method XPS is forwarded as the library's Unknown type, whereas
                // CreatePJLStream forwards it as XPS.
                case PrintFileTypes.XPS:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Unknown;
                    break;
                // Any other value, including an integer cast to the enum that names no member, is
                // rejected before anything reaches the library.
                default:
                    SDKLibraryNotSupportedException le = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                    throw le;
            }

            // Null is accepted and so is a list of 0 to 3 entries. A list of length 4 or more
            // throws. This check sits outside the try, so its exception is not re-wrapped by the
            // helper.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException le = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }

            try
            {
                resultStatus = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                // Serializes the whole library reply to XML for the trace log before any of its
                // fields is copied.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                retStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // Status is compared as a string. "1" copies the DriverJobID; any other value,
                // including null, takes the error branch.
                if (retStatus.ResultStatusInfo == "1")
                {
                    retStatus.DriverJobID = resultStatus.DriverJobID;
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + retStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    retStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    // A new SDK ErrorInfo is built and only Code and Description are copied
                    // across, so the library's ErrorInfo object itself is not handed to the
                    // caller.
                    retStatus.ErrorInfo = new ErrorInfo();
                    retStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    retStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }
                return retStatus;
            }
            catch (Exception e)
            {
                // Whatever the library call or the copying threw is converted into the SDK
                // exception type, logged as Fatal, and the converted exception is thrown. Callers
                // therefore see only SDKLibraryException from this stage.
                SDKLibraryException le = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }
        }

        /// <summary>
        /// Same type mapping, parameter check and reply copying as the proxy overload above, but it
        /// calls the library overload that takes no proxy arguments.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            ResultStatus retStatus = new ResultStatus();
            MessageGeneralBrowser4_10Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Postscript;
                    break;
                case PrintFileTypes.TIFF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    break;
                case PrintFileTypes.JPEG:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                // As in the proxy overload, XPS is passed to the library as Unknown.
                case PrintFileTypes.XPS:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Unknown;
                    break;
                default:
                    SDKLibraryNotSupportedException le = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                    throw le;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException le = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }

            try
            {
                resultStatus = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList);

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                retStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                if (retStatus.ResultStatusInfo == "1")
                {
                    retStatus.DriverJobID = resultStatus.DriverJobID;
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + retStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    retStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    retStatus.ErrorInfo = new ErrorInfo();
                    retStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    retStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }
                return retStatus;
            }
            catch (Exception e)
            {
                SDKLibraryException le = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }
        }

        /// <summary>
        /// Minimal variant with no file type and no parameter list. Nothing is validated before
        /// delegating; only the stream and the port go to the library.
        /// </summary>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            ResultStatus retStatus = new ResultStatus();
            MessageGeneralBrowser4_10Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            try
            {
                resultStatus = m_Main.SendToRaw(fileStream, port);

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                retStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // A status of "1" copies nothing further, because this overload never reads a
                // DriverJobID. Any other status copies the error code and description as in the
                // other overloads.
                if (retStatus.ResultStatusInfo != "1")
                {
                    retStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    retStatus.ErrorInfo = new ErrorInfo();
                    retStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    retStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }
                return retStatus;
            }
            catch (Exception e)
            {
                SDKLibraryException le = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }
        }


        /// <summary>
        /// Builds the print data without sending it. The library returns a job ID and a stream,
        /// which are repackaged into the SDK's PrintData for the caller.
        /// </summary>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            PrintData ret = null;

            MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Only PCL, PCLXL, PDF, PostScript and TIFF are accepted here. NoOutput, JPEG, XPS and
            // any unlisted value fall to the default and throw the not-supported exception.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Postscript;
                    break;
                case PrintFileTypes.TIFF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    break;
                default:
                    SDKLibraryNotSupportedException le = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                    throw le;
            }

            // Same limit as the send methods: null or up to 3 entries pass, 4 or more throw before
            // the library is called.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException le = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }

            try
            {
                MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintData printData = m_Main.GetPrintDataStream(fileName, type, fileStream, PJL, AppNode, anyParameterList);
                // A null library result is passed on as a null return, not as an empty PrintData.
                if (printData != null)
                {
                    ret = new PrintData();
                    ret.DriverJobID = printData.DriverJobID;
                    // The stream object is handed over by reference, not copied. The caller reads
                    // from the same Stream the library produced and becomes responsible for it
                    // from here.
                    ret.PrintStream = printData.PrintStream;
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }

                return ret;
            }
            catch (Exception e)
            {
                SDKLibraryException le = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }
        }

        /// <summary>
        /// Produces only the PJL part of a job, without a file stream. It returns the driver job ID
        /// together with the PJL stream.
        /// </summary>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // This switch accepts the widest set of types among the methods here. NoOutput and any
            // unlisted value throw, and XPS maps to the library's XPS value rather than Unknown.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Postscript;
                    break;
                case PrintFileTypes.TIFF:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    break;
                case PrintFileTypes.JPEG:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    type = MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException le = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                    throw le;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException le = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }

            try
            {
                MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.PJLData pjlData = m_Main.CreatePJLStream(fileName, type, PJL, AppNode, anyParameterList);

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + pjlData.DriverJobID, m_MFPLogInfo);
                // Reading Length needs a stream that supports seeking. A stream that does not
                // throws NotSupportedException here, and the catch below converts it like any
                // other library failure.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("PJL Size=" + pjlData.PJLStream.Length.ToString(), m_MFPLogInfo);

                // Copies the job ID and the same PJL stream reference into the SDK's PJLData; the
                // stream's content is not duplicated.
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PJLData ret = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.PJLData();
                ret.DriverJobID = pjlData.DriverJobID;
                ret.PJLStream = pjlData.PJLStream;

                return ret;
            }
            catch (Exception e)
            {
                SDKLibraryException le = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(le.Message, m_MFPLogInfo);
                throw le;
            }
        }
    }
}
