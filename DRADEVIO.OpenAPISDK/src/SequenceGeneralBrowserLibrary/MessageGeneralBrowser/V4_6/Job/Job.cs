/*
 * Adapts the SDK's print-job calls to a device message library. Each method translates the SDK
 * file-type enum into the library's own enum, rejects parameter lists with more than three
 * entries, forwards the call to the stored MainControlManager, and copies the returned status, job
 * id, error or stream into SDK result types. Argument checks run before the try block, so their
 * exceptions are traced and thrown unchanged. Anything thrown by the forwarded call or by the
 * result copying is traced and converted through SDKLibraryExceptionHelper. The methods accept
 * different file types: GetPrintDataStream takes five, CreatePJLStream seven, and the full
 * SendToRaw overloads eight.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Job
{
    #region Job Class
    /// <summary>
    /// <para>Jobクラスです。</para>
    /// </summary>
    internal class Job : SequenceGeneralBrowserLibrary.JobManager
    {
        /// <summary>
        /// <para>定数定義</para>
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Device-side manager that every method forwards to, set once by the constructor. It is
        /// not checked for null, so a null value only shows up as an exception on the first
        /// forwarded call, inside that method's try block.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.MainControlManager m_Main;



        /// <summary>
        /// <para>コンストラクタ</para>
        /// </summary>
        /// <param name="main">MainControlManager型のメインクラス</param>
        /// <returns></returns>
        public Job(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.MainControlManager main)
        {
            m_Main = main;
            return;
        }


        /// <summary>
        /// Sends a file to the device through the proxy settings given, after mapping the file type
        /// and checking anyParameterList. All eleven arguments apart from fileType are passed on
        /// unchanged to the matching overload of m_Main.SendToRaw, with the mapped device enum in
        /// place of fileType.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName,
                                               PrintFileTypes fileType,
                                               Stream fileStream,
                                               Stream PJL,
                                               string AppNode,
                                               int port,
                                               int[] anyParameterList,
                                               string proxyAddress,
                                               int proxyPort,
                                               string proxyUserName,
                                               string proxyPassword)
        {
            ResultStatus result = new ResultStatus();
            MessageGeneralBrowser4_6Library.IF.ResultStatusNS.ResultStatus ret = null;
            // The default-constructed device enum value is never sent. Every listed case
            // overwrites it, and the default case throws before the call is made.
            MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes str = new MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes();
            #region fileTypeチェック

            // Maps each SDK value to the device member of the same name, except POSTSCRIPT, which
            // becomes the device member PS. For example, PrintFileTypes.PDF yields the device PDF
            // value, and POSTSCRIPT yields PS.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                        break;
                    }
                case PrintFileTypes.PCL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                        break;
                    }
                case PrintFileTypes.PCLXL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                        break;
                    }
                case PrintFileTypes.PDF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                        break;
                    }
                case PrintFileTypes.POSTSCRIPT:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PS;
                        break;
                    }
                case PrintFileTypes.TIFF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                        break;
                    }
                case PrintFileTypes.JPEG:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                        break;
                    }
                case PrintFileTypes.XPS:
                    {
                        // XPS is passed on as the device's XPS member, as in CreatePJLStream.
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                        break;
                    }
                default:
                    {
                        // Any SDK value not listed above reaches this case, including an integer
                        // cast to the enum that matches no member. It is traced as fatal and
                        // thrown before m_Main is called.
                        SDKLibraryNotSupportedException  sargPortEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(sargPortEx.Message, m_MFPLogInfo);
                        throw sargPortEx;
                    }
            }

            #endregion
            #region anyParameterListチェック

            // A null list is allowed and is passed on as null, and lists of length 0 to 3 pass. A
            // list of length 4 throws SDKLibraryArgumentOutOfRangeException naming
            // anyParameterList. This check sits outside the try block, so its exception is not
            // converted by SDKLibraryExceptionHelper.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException aorEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aorEx.Message, m_MFPLogInfo);
                throw aorEx;
            }

            #endregion

            // Everything from the forwarded call through the copying of fields out of ret runs
            // inside this block, so any exception raised there is converted by the catch below.
            try
            {
                //メインクラスをコール
                ret = m_Main.SendToRaw(fileName, str, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The whole device result is serialized to the trace before it is inspected, so
                // success and failure responses are both logged in full.
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = ret.ResultStatusInfo;
                // This is a string comparison. Only the exact value "1" takes the job-id branch;
                // any other value, including null, takes the error branch. On success ErrorInfo
                // stays unset, and on failure DriverJobID stays unset.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = ret.ResultStatusInfo;
                    // A new SDK ErrorInfo is built and only Code and Description are copied into
                    // it. The caller therefore gets the SDK's error type rather than the device
                    // library's.
                    result.ErrorInfo = new ErrorInfo();
                    result.ErrorInfo.Code = ret.ErrorInfo.Code;
                    result.ErrorInfo.Description = ret.ErrorInfo.Description;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any exception from the try block is turned into an SDKLibraryException by the
                // helper, traced as fatal, and thrown in place of the original.
                SDKLibraryException libEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(libEx.Message, m_MFPLogInfo);
                throw libEx;
            }
        }



        /// <summary>
        /// Same mapping, checks and result copying as the proxy overload, but it calls the
        /// m_Main.SendToRaw overload without proxy arguments. The file-type mapping must stay
        /// identical to the proxy overload.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName,
                                               PrintFileTypes fileType,
                                               Stream fileStream,
                                               Stream PJL,
                                               string AppNode,
                                               int port,
                                               int[] anyParameterList)
        {
            ResultStatus result = new ResultStatus();
            MessageGeneralBrowser4_6Library.IF.ResultStatusNS.ResultStatus ret = null;
            MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes str = new MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes();
            #region fileTypeチェック

            // Same translation as the proxy overload: POSTSCRIPT becomes PS, and every other
            // listed value keeps its name.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                        break;
                    }
                case PrintFileTypes.PCL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                        break;
                    }
                case PrintFileTypes.PCLXL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                        break;
                    }
                case PrintFileTypes.PDF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                        break;
                    }
                case PrintFileTypes.POSTSCRIPT:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PS;
                        break;
                    }
                case PrintFileTypes.TIFF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                        break;
                    }
                case PrintFileTypes.JPEG:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                        break;
                    }
                case PrintFileTypes.XPS:
                    {
                        // XPS is passed on as the device's XPS member, the same as in the longer
                        // overload. Keep both SendToRaw overloads in step when this mapping changes.
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                        break;
                    }
                // An unlisted SDK value is traced as fatal and thrown as not supported, before
                // anyParameterList is even checked.
                default:
                    {
                        SDKLibraryNotSupportedException sargPortEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(sargPortEx.Message, m_MFPLogInfo);
                        throw sargPortEx;
                    }
            }

            #endregion
            #region anyParameterListチェック

            // Null or up to three entries pass. A fourth entry makes the call fail here, outside
            // the try block, without reaching m_Main.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException aorEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aorEx.Message, m_MFPLogInfo);
                throw aorEx;
            }

            #endregion

            // The forwarded call, tracing and result copying are all covered by the catch below,
            // which rethrows as SDKLibraryException.
            try
            {
                //メインクラスをコール
                ret = m_Main.SendToRaw(fileName, str, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = ret.ResultStatusInfo;
                // Exact string match on "1" copies DriverJobID and traces it. Every other status
                // copies the error code and description instead.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = ret.ResultStatusInfo;
                    result.ErrorInfo = new ErrorInfo();
                    result.ErrorInfo.Code = ret.ErrorInfo.Code;
                    result.ErrorInfo.Description = ret.ErrorInfo.Description;
                }
                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException libEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(libEx.Message, m_MFPLogInfo);
                throw libEx;
            }
        }

        /// <summary>
        /// Sends the stream to the given port with no file-type mapping and no parameter check.
        /// Both arguments go straight to m_Main.SendToRaw, and the result carries only the status
        /// and, on failure, error details.
        /// </summary>
        public override ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            ResultStatus result = new ResultStatus();

            try
            {
                // Unlike the other overloads, the device result is declared inside the try block
                // because it is used nowhere else.
                MessageGeneralBrowser4_6Library.IF.ResultStatusNS.ResultStatus ret = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = ret.ResultStatusInfo;
                // On a status of "1" nothing beyond the status is copied, so DriverJobID keeps its
                // default value in this overload.
                if (result.ResultStatusInfo == "1")
                {
                    // nothing
                }
                else
                {
                    // On any status other than "1", the error code and description are copied into
                    // a new SDK ErrorInfo, the same as in the longer overloads.
                    result.ResultStatusInfo = ret.ResultStatusInfo;
                    result.ErrorInfo = new ErrorInfo();
                    result.ErrorInfo.Code = ret.ErrorInfo.Code;
                    result.ErrorInfo.Description = ret.ErrorInfo.Description;
                }
                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException libEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(libEx.Message, m_MFPLogInfo);
                throw libEx;
            }
        }

        /// <summary>
        /// Asks the device library for the print data built from the file and PJL streams, and
        /// returns it as SDK PrintData with the driver job id and print stream. Only PCL, PCLXL,
        /// PDF, POSTSCRIPT and TIFF are accepted. NoOutput, JPEG and XPS reach the default case and
        /// throw, even though SendToRaw accepts them.
        /// </summary>
        public override PrintData GetPrintDataStream(string fileName,
                                             PrintFileTypes fileType,
                                             Stream fileStream,
                                             Stream PJL,
                                             string AppNode,
                                             int[] anyParameterList)
        {
            // Stays null unless the device library returns an object, so a null result from m_Main
            // is passed on to the caller as null.
            PrintData result = null;
            MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes str = new MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes();
            #region fileTypeチェック

            // POSTSCRIPT is mapped to the device PS member. The other four accepted values keep
            // their names.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                        break;
                    }
                case PrintFileTypes.PCLXL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                        break;
                    }
                case PrintFileTypes.PDF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                        break;
                    }
                case PrintFileTypes.POSTSCRIPT:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PS;
                        break;
                    }
                case PrintFileTypes.TIFF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                        break;
                    }
                // Any value outside the five listed, such as JPEG, is traced as fatal and thrown
                // as not supported.
                default:
                    {
                        SDKLibraryNotSupportedException sargPortEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(sargPortEx.Message, m_MFPLogInfo);
                        throw sargPortEx;
                    }
            }

            #endregion
            #region anyParameterListチェック

            // Same limit as the send methods: null or at most three entries. Four or more throw
            // before any stream is read or passed on.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException aorEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aorEx.Message, m_MFPLogInfo);
                throw aorEx;
            }

            #endregion
            // The forwarded call and the copying into PrintData are covered by the catch below,
            // which converts any exception to SDKLibraryException.
            try
            {
                MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintData ret = m_Main.GetPrintDataStream(fileName,
                                                str,
                                                fileStream,
                                                PJL,
                                                AppNode,
                                                anyParameterList);

                // The job id is traced only when an object came back. A null return skips both the
                // copying and the trace.
                if (ret != null)
                {
                    result = new PrintData();
                    result.DriverJobID = ret.DriverJobID;
                    result.PrintStream = ret.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }

                // Returns either the filled PrintData or null. The caller must check for null
                // before using PrintStream.
                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException libEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(libEx.Message, m_MFPLogInfo);
                throw libEx;
            }
        }

        /// <summary>
        /// Asks the device library to build only the PJL data for a job, with no file stream
        /// passed, and returns the driver job id and PJL stream as SDK PJLData. It accepts every
        /// type that SendToRaw accepts except NoOutput, which reaches the default case and throws.
        /// </summary>
        public override PJLData CreatePJLStream(string fileName,
                                                PrintFileTypes fileType,
                                                Stream PJL,
                                                string AppNode,
                                                int[] anyParameterList)
        {
            MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes str = new MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes();
            #region fileTypeチェック

            // POSTSCRIPT becomes the device PS member. PCL, PCLXL, PDF, TIFF, JPEG and XPS keep
            // their names.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                        break;
                    }
                case PrintFileTypes.PCLXL:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                        break;
                    }
                case PrintFileTypes.PDF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                        break;
                    }
                case PrintFileTypes.POSTSCRIPT:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PS;
                        break;
                    }
                case PrintFileTypes.TIFF:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                        break;
                    }
                case PrintFileTypes.JPEG:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                        break;
                    }
                case PrintFileTypes.XPS:
                    {
                        str = MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                        break;
                    }
                // NoOutput and any other unlisted value are traced as fatal and thrown as not
                // supported before the parameter list is checked.
                default:
                    {
                        SDKLibraryNotSupportedException sargPortEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(sargPortEx.Message, m_MFPLogInfo);
                        throw sargPortEx;
                    }
            }

            #endregion
            #region anyParameterListチェック

            // A null list is allowed. More than three entries throw
            // SDKLibraryArgumentOutOfRangeException outside the try block.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException aorEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aorEx.Message, m_MFPLogInfo);
                throw aorEx;
            }

            #endregion
            // Unlike GetPrintDataStream, there is no null check on the device result here. The
            // tracing and copying below read ret directly inside the try block.
            try
            {
                MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS.PJLData ret = m_Main.CreatePJLStream(fileName,
                                                str,
                                                PJL,
                                                AppNode,
                                                anyParameterList);
                // Both trace lines read from ret and ret.PJLStream before the SDK result is built.
                // Any exception they raise is therefore caught below and rethrown as
                // SDKLibraryException.
                SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + ret.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The SDK result is created only after tracing succeeds. It receives the same
                // DriverJobID and the same PJLStream object that the device library returned.
                PJLData result = new PJLData();
                result.DriverJobID = ret.DriverJobID;
                result.PJLStream = ret.PJLStream;
                return result;
            }
            catch (Exception ex)
            {
                SDKLibraryException libEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(libEx.Message, m_MFPLogInfo);
                throw libEx;
            }
        }

    }
    #endregion
}
