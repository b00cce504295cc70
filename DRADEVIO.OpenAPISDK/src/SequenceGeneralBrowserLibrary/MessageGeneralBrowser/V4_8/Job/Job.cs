/*
 * Adapts SDK-level print job requests to the device library's MainControlManager held in m_Main.
 * Most methods follow the same path: translate the SDK PrintFileTypes value into the device
 * library's enum, reject an anyParameterList with more than three entries, forward the call to
 * m_Main, and copy the device result into SDK result types. Validation failures are logged with
 * SDKTrace.Fatal and thrown before m_Main is called. Exceptions from the m_Main call or from the
 * copying step are converted by SDKLibraryExceptionHelper, logged, and then thrown. The only state
 * is the manager passed to the constructor, so calls need no particular order.
 */
using System;
using System.IO;
using System.Diagnostics;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Job
{
    /// <summary>
    /// Overrides the JobManager job operations so each one is delegated to the device library, with
    /// every trace call using the inherited m_MFPLogInfo.
    /// </summary>
    class Job : JobManager
    {
        /// <summary>
        /// Message used by the default branch of every file-type switch in this class when a type
        /// has no mapping for that method.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        /// <summary>
        /// Set once by the constructor and never reassigned. It is not checked for null here, so a
        /// null manager only shows up inside a try block, where it becomes a converted SDK
        /// exception.
        /// </summary>
        private MessageGeneralBrowser4_8Library.MainControlManager m_Main;

		public Job(
			MessageGeneralBrowser4_8Library.MainControlManager main
		)
            : base()
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Proxy variant of the full raw send: the file type is mapped, the list length is checked,
        /// and the proxy address, port and credentials are passed unchanged to m_Main.SendToRaw.
        /// </summary>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            IF.ResultStatusNS.ResultStatus resultStatus = new IF.ResultStatusNS.ResultStatus();
            MessageGeneralBrowser4_8Library.IF.ResultStatusNS.ResultStatus resultStatusDev = null;

            // The zero start only satisfies definite assignment: each case that leaves the switch
            // normally overwrites it, and default throws.
            MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;

            // Eight SDK types are accepted here, including NoOutput, JPEG and XPS; any other
            // value, such as an integer cast to the enum, reaches default.
            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    // XPS is mapped to the device's own XPS member.
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                // The exception is built, logged at fatal level and then thrown, so the log entry
                // is written before the caller sees the error.
                default:
                    SDKLibraryNotSupportedException serre = new SDKLibraryNotSupportedException(Job.NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(serre.Message, this.m_MFPLogInfo);
                    throw serre;
            }
            // A null list passes; a list of length 3 passes, while length 4 throws. Because this
            // check follows the switch, an unsupported type with a long list reports the type
            // error first.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException saore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(saore.Message, this.m_MFPLogInfo);
                throw saore;
            }
            // Only the device call and the result copy are inside the try, so the validation
            // exceptions above reach the caller unconverted.
            try
            {
                resultStatusDev = m_Main.SendToRaw(fileName, printFileTypes, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The whole device result is serialized to XML and traced before any field is
                // read.
                SDKTrace.Trace(resultStatusDev.XmlSerialize(), this.m_MFPLogInfo);

                //結果の作成
                resultStatus.ResultStatusInfo = resultStatusDev.ResultStatusInfo;
                // The code treats the string "1" as success and copies DriverJobID only then. Any
                // other value, including null, takes the error branch, and DriverJobID keeps its
                // default.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = resultStatusDev.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = resultStatusDev.ResultStatusInfo;
                    // A new SDK ErrorInfo is created and filled field by field, because the device
                    // result carries the device library's own ErrorInfo type.
                    resultStatus.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = resultStatusDev.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = resultStatusDev.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception error)
            {
                // The caller receives the SDKLibraryException produced by the helper rather than
                // the raw exception from the device layer or from the copy.
                SDKLibraryException sle = SDKLibraryExceptionHelper.GetSDKLibraryException(error);
                SDKTrace.Fatal(sle.Message, this.m_MFPLogInfo);
                throw sle;
            }
        }

        /// <summary>
        /// Same flow as the proxy overload without the proxy arguments: identical type mapping,
        /// three-entry limit, "1" success test and error copy.
        /// </summary>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            IF.ResultStatusNS.ResultStatus resultStatus = new IF.ResultStatusNS.ResultStatus();
            MessageGeneralBrowser4_8Library.IF.ResultStatusNS.ResultStatus resultStatusDev = null;

            MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;

            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.NoOutput:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    // Same as the other raw overload: XPS goes to the device layer as its XPS
                    // member.
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException serre = new SDKLibraryNotSupportedException(Job.NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(serre.Message, this.m_MFPLogInfo);
                    throw serre;
            }
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException saore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(saore.Message, this.m_MFPLogInfo);
                throw saore;
            }
            try
            {
                // Only the non-proxy device overload is called, so any proxy handling is left to
                // m_Main.
                resultStatusDev = m_Main.SendToRaw(fileName, printFileTypes, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(resultStatusDev.XmlSerialize(), this.m_MFPLogInfo);

                //結果の作成
                resultStatus.ResultStatusInfo = resultStatusDev.ResultStatusInfo;
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = resultStatusDev.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = resultStatusDev.ResultStatusInfo;
                    resultStatus.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = resultStatusDev.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = resultStatusDev.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception error)
            {
                SDKLibraryException sle = SDKLibraryExceptionHelper.GetSDKLibraryException(error);
                SDKTrace.Fatal(sle.Message, this.m_MFPLogInfo);
                throw sle;
            }
        }

        /// <summary>
        /// Minimal raw send: no file type is mapped and no parameter list is checked, and the
        /// stream and port are passed unchanged to m_Main.
        /// </summary>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            IF.ResultStatusNS.ResultStatus resultStatus = new IF.ResultStatusNS.ResultStatus();
            MessageGeneralBrowser4_8Library.IF.ResultStatusNS.ResultStatus resultStatusDev = null;
            try
            {
                resultStatusDev = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(resultStatusDev.XmlSerialize(), this.m_MFPLogInfo);

                //結果の作成
                resultStatus.ResultStatusInfo = resultStatusDev.ResultStatusInfo;
                if (resultStatus.ResultStatusInfo == "1")
                {
                    // On success this overload returns only ResultStatusInfo; unlike the other two
                    // SendToRaw overloads, it copies no DriverJobID.
                    return resultStatus;
                }
                else
                {
                    resultStatus.ResultStatusInfo = resultStatusDev.ResultStatusInfo;
                    resultStatus.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = resultStatusDev.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = resultStatusDev.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception error)
            {
                SDKLibraryException sle = SDKLibraryExceptionHelper.GetSDKLibraryException(error);
                SDKTrace.Fatal(sle.Message, this.m_MFPLogInfo);
                throw sle;
            }
        }

        /// <summary>
        /// Asks the device library to build the print data and returns it to the caller instead of
        /// sending it to a port.
        /// </summary>
        public override IF.ResStartPrintJobNS.PrintData GetPrintDataStream(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            IF.ResStartPrintJobNS.PrintData printData = null;

            MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;

            // Only five types map here (PCL, PCLXL, PDF, POSTSCRIPT and TIFF), so NoOutput, JPEG
            // and XPS reach default and throw the not-supported exception.
            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException serre = new SDKLibraryNotSupportedException(Job.NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(serre.Message, this.m_MFPLogInfo);
                    throw serre;
            }
            // Same three-entry limit as the send methods, checked after the type mapping and
            // outside the try.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException saore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(saore.Message, this.m_MFPLogInfo);
                throw saore;
            }
            try
            {
                MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintData printData_Dev = m_Main.GetPrintDataStream(fileName, printFileTypes, fileStream, PJL, AppNode, anyParameterList);

                // When the device layer returns null, this method returns null rather than an
                // empty PrintData, so callers must check the result.
                if (printData_Dev != null)
                {
                    printData = new IF.ResStartPrintJobNS.PrintData();
                    printData.DriverJobID = printData_Dev.DriverJobID;
                    // Stream is a reference type, so the device's stream object itself is handed
                    // to the caller. Its position and ownership carry over unchanged.
                    printData.PrintStream = printData_Dev.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, this.m_MFPLogInfo);
                }
                return printData;
            }
            catch (Exception error)
            {
                SDKLibraryException sle = SDKLibraryExceptionHelper.GetSDKLibraryException(error);
                SDKTrace.Fatal(sle.Message, this.m_MFPLogInfo);
                throw sle;
            }
        }

        /// <summary>
        /// Asks the device library for the PJL data and its DriverJobID. It accepts the same seven
        /// types as SendToRaw apart from NoOutput, which reaches default here.
        /// </summary>
        public override IF.ResStartPrintJobNS.PJLData CreatePJLStream(string fileName, IF.ResStartPrintJobNS.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;

            switch (fileType)
            {
                case IF.ResStartPrintJobNS.PrintFileTypes.PCL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.PDF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.TIFF:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.JPEG:
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF.ResStartPrintJobNS.PrintFileTypes.XPS:
                    // Like the SendToRaw overloads, this path maps XPS to the device's own XPS
                    // member.
                    printFileTypes = MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException serre = new SDKLibraryNotSupportedException(Job.NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(serre.Message, this.m_MFPLogInfo);
                    throw serre;
            }
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException saore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(saore.Message, this.m_MFPLogInfo);
                throw saore;
            }
            try
            {
                // Unlike GetPrintDataStream, the result is not null-checked: the tracing below
                // dereferences it at once, so a null result or null PJLStream throws inside the
                // try and is converted.
                MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.PJLData pjlData_Dev = m_Main.CreatePJLStream(fileName, printFileTypes, PJL, AppNode, anyParameterList);

                SDKTrace.Trace("DriverJobID=" + pjlData_Dev.DriverJobID, this.m_MFPLogInfo);
                // Reading Length requires a stream that supports it; if the stream does not, the
                // resulting exception is also caught and converted by the helper.
                SDKTrace.Trace("PJL Size=" + pjlData_Dev.PJLStream.Length.ToString(), this.m_MFPLogInfo);

                IF.ResStartPrintJobNS.PJLData pjlData = new IF.ResStartPrintJobNS.PJLData();

                pjlData.DriverJobID = pjlData_Dev.DriverJobID;
                // The device's stream object is handed over as is, and reading Length above did
                // not move its position.
                pjlData.PJLStream = pjlData_Dev.PJLStream;

                return pjlData;
            }
            catch (Exception error)
            {
                SDKLibraryException sle = SDKLibraryExceptionHelper.GetSDKLibraryException(error);
                SDKTrace.Fatal(sle.Message, this.m_MFPLogInfo);
                throw sle;
            }
        }
    }
}
