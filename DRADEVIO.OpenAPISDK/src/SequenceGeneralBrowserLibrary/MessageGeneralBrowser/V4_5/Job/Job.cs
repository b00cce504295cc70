/*
 * Adapts this SDK's job calls to the MainControlManager passed to the constructor, which receives
 * every request. Each method follows the same path: where it takes a file type, it maps the SDK's
 * PrintFileTypes value onto the DevResExtStartJobNS enum or throws; where it takes
 * anyParameterList, it rejects lists with more than three entries; then it forwards the call to
 * m_Main and copies the returned fields into the SDK's own result types. The validation throws
 * happen before the try block, so those exceptions reach the caller exactly as built here.
 * Anything thrown by the forwarded call or the copying is converted by SDKLibraryExceptionHelper,
 * logged as fatal with m_MFPLogInfo, and rethrown.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Job
{
    class Job : JobManager
    {
        /// <summary>
        /// Shared message for the default branch of all four file-type switches, so every unmapped
        /// type fails with the same text.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Target of every forwarded call. It is assigned only in the constructor and never
        /// checked, so a null manager shows up as a NullReferenceException inside the try blocks,
        /// which the catch then converts like any other failure.
        /// </summary>
        private MessageGeneralBrowser4_5Library.MainControlManager m_Main;
        /// <summary>
        /// Stores the manager as given; no validation happens here, so construction with null
        /// succeeds and failure is deferred to the first job call.
        /// </summary>
        public Job(MessageGeneralBrowser4_5Library.MainControlManager main)
        {
            m_Main = main;

        }

        /// <summary>
        /// Full send overload that also carries proxy settings. Order matters: file type mapping
        /// first, parameter count check second, forwarded call last. For example, an unmapped type
        /// with a five-entry list reports the file-type error, not the range error.
        /// </summary>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            IF.ResultStatusNS.ResultStatus result = new IF.ResultStatusNS.ResultStatus();
            MessageGeneralBrowser4_5Library.IF.ResultStatusNS.ResultStatus messageResult = null;

            // Every case below either overwrites this value or throws, so this NoOutput value
            // never reaches m_Main.
            MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pcl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PclXl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pdf;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Jpeg;
                    }
                    break;
                // In both SendToRaw overloads XPS is sent as Unknown. CreatePJLStream, by
                // contrast, maps XPS to Xps.
                case IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Unknown;
                    }
                    break;
                // Catches any value outside the eight listed cases, for example an integer cast to
                // the enum. The exception is logged and thrown before m_Main is touched.
                default:
                    {
                        SDKLibraryNotSupportedException sdkException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                        throw sdkException;

                    }
            }

            // A null list is allowed and is forwarded as null. Lengths 0 to 3 pass; a length of 4
            // or more throws. Because this sits outside the try, the range exception is not passed
            // through the helper.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                CommonLibrary.Logging.SDKTrace.Fatal(sex.Message, m_MFPLogInfo);
                throw sex;
            }

            try
            {
                // Forwards the mapped type and all other arguments unchanged, including the proxy
                // credentials, to the proxy-aware overload on the manager.
                messageResult = m_Main.SendToRaw(fileName, printType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The whole response is serialized to the trace before it is inspected. If the
                // manager returned null, this line throws, and the catch converts the failure.
                CommonLibrary.Logging.SDKTrace.Trace(messageResult.XmlSerialize(), m_MFPLogInfo);
                result.ResultStatusInfo = messageResult.ResultStatusInfo;
                // Only the exact string "1" counts as success and gets a DriverJobID copied. Any
                // other status, including null, takes the error branch.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = messageResult.DriverJobID;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = messageResult.ResultStatusInfo;
                    // A fresh ErrorInfo is filled from the response's code and description. If the
                    // response carries a non-success status but no ErrorInfo, the dereference
                    // throws and the catch converts it.
                    result.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = messageResult.ErrorInfo.Code;
                    result.ErrorInfo.Description = messageResult.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Every exception from the forwarded call or the copying above is funneled through
                // the helper. The caller therefore receives an SDKLibraryException rather than the
                // raw type.
                SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// Same mapping, validation and result copying as the proxy overload, but it calls the
        /// manager's overload without proxy arguments.
        /// </summary>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            IF.ResultStatusNS.ResultStatus result = new IF.ResultStatusNS.ResultStatus();
            MessageGeneralBrowser4_5Library.IF.ResultStatusNS.ResultStatus messageResult = null;

            MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pcl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PclXl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pdf;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Jpeg;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    {
                        printType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Unknown;
                    }
                    break;
                default:
                    {
                        SDKLibraryNotSupportedException sdkException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                        throw sdkException;

                    }
            }

            // Same limit as the proxy overload: null or up to three entries pass, and anything
            // longer throws before the try block.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                CommonLibrary.Logging.SDKTrace.Fatal(sex.Message, m_MFPLogInfo);
                throw sex;
            }

            try
            {
                messageResult = m_Main.SendToRaw(fileName, printType, fileStream, PJL, AppNode, port, anyParameterList);
                CommonLibrary.Logging.SDKTrace.Trace(messageResult.XmlSerialize(), m_MFPLogInfo);
                result.ResultStatusInfo = messageResult.ResultStatusInfo;
                // Success again means exactly "1". Only then is the driver job id copied and
                // traced.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = messageResult.DriverJobID;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // Failure path: the status is kept as received, and a new ErrorInfo carries
                    // the manager's code and description.
                    result.ResultStatusInfo = messageResult.ResultStatusInfo;
                    result.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = messageResult.ErrorInfo.Code;
                    result.ErrorInfo.Description = messageResult.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Converts, logs and rethrows exactly as the proxy overload does.
                SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// Minimal send that takes only a stream and a port. It has no file type to map and no
        /// parameter list to check, so its only throws come from inside the try.
        /// </summary>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            IF.ResultStatusNS.ResultStatus result = new IF.ResultStatusNS.ResultStatus();
            MessageGeneralBrowser4_5Library.IF.ResultStatusNS.ResultStatus messageResult = null;

            try
            {
                // Forwards the stream and port unchanged to the manager's two-argument overload.
                messageResult = m_Main.SendToRaw(fileStream,  port);
                CommonLibrary.Logging.SDKTrace.Trace(messageResult.XmlSerialize(), m_MFPLogInfo);
                result.ResultStatusInfo = messageResult.ResultStatusInfo;
                // The success branch is empty because this overload returns no DriverJobID. The
                // caller sees only ResultStatusInfo set to "1" and no ErrorInfo.
                if (result.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // On failure the result gets the same status-plus-ErrorInfo shape as the other
                    // SendToRaw overloads.
                    result.ResultStatusInfo = messageResult.ResultStatusInfo;
                    result.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = messageResult.ErrorInfo.Code;
                    result.ErrorInfo.Description = messageResult.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Same conversion, fatal log and rethrow path as the other overloads.
                SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        #region JobLog#5

        /// <summary>
        /// Asks the manager to build print data rather than send it, so no port is taken. It
        /// accepts a narrower set of file types than the send overloads.
        /// </summary>
        public override IF.ResStartPrintJobNS.PrintData GetPrintDataStream(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            IF.ResStartPrintJobNS.PrintData printData = null;

            MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Stays null unless the manager returns data; the null case is passed straight back to
            // the caller below.
            MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintData createdPrintData = null;

            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pcl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PclXl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pdf;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    }
                    break;
                // Besides truly unknown values, this branch also catches NoOutput, JPEG and XPS.
                // Those types are valid for SendToRaw but are rejected here.
                default:
                    {
                        SDKLibraryNotSupportedException sdkException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                        throw sdkException;

                    }
            }

            // Same null-or-at-most-three rule as the send methods, also enforced outside the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                CommonLibrary.Logging.SDKTrace.Fatal(sex.Message, m_MFPLogInfo);
                throw sex;
            }

            try
            {

                createdPrintData = m_Main.GetPrintDataStream(fileName, printFileType, fileStream, PJL, AppNode, anyParameterList);
                // A null answer from the manager is not treated as an error. The method returns
                // null and skips the DriverJobID trace.
                if (createdPrintData != null)
                {
                    printData = new IF.ResStartPrintJobNS.PrintData();
                    printData.DriverJobID = createdPrintData.DriverJobID;
                    // Stream is a reference type, so the caller receives the same stream object
                    // the manager produced, not a copy.
                    printData.PrintStream = createdPrintData.PrintStream;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }

                return printData;
            }
            catch (Exception ex)
            {
                // Failures while building the data are converted and logged the same way as in the
                // send methods.
                SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }

        }

        /// <summary>
        /// Produces only the PJL stream and a driver job id for a file type. It accepts seven
        /// types; only NoOutput, among the listed ones, falls to the default throw.
        /// </summary>
        public override IF.ResStartPrintJobNS.PJLData CreatePJLStream(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType,
            System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;


            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pcl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PclXl;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Pdf;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Tiff;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    {
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Jpeg;
                    }
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    {
                        // Unlike the send overloads, XPS maps to the dedicated Xps member here.
                        printFileType = MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.Xps;
                    }
                    break;
                default:
                    {
                        SDKLibraryNotSupportedException sdkException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                        throw sdkException;

                    }
            }

            // Same parameter count limit; a list of four or more entries throws before the manager
            // is called.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                CommonLibrary.Logging.SDKTrace.Fatal(sex.Message, m_MFPLogInfo);
                throw sex;
            }
            try
            {

                // The result is used without a null check. A null pjlData or a null PJLStream
                // fails on the trace lines below, inside the try, and is converted by the catch.
                MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.PJLData pjlData = m_Main.CreatePJLStream(fileName, printFileType, PJL, AppNode, anyParameterList);
                CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + pjlData.DriverJobID, m_MFPLogInfo);
                // Reading Length requires a seekable stream. A non-seekable stream throws
                // NotSupportedException here, which the catch converts even though the manager
                // call itself succeeded.
                CommonLibrary.Logging.SDKTrace.Trace("PJL Size=" + pjlData.PJLStream.Length.ToString(), m_MFPLogInfo);
                // Copies the job id and the same stream reference into the SDK-level PJLData
                // returned to the caller.
                IF.ResStartPrintJobNS.PJLData result = new IF.ResStartPrintJobNS.PJLData();
                result.DriverJobID = pjlData.DriverJobID;
                result.PJLStream = pjlData.PJLStream;
                return result;

            }
            catch (Exception ex)
            {
                // Any failure from the call, the traces or the copying is converted, logged as
                // fatal and rethrown.
                SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }
        #endregion

    }
}
