using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF.ParamNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF.ResponseNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Constant;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// Base for print-job managers. Every operation here is virtual and by default throws
    /// SDKLibraryNotSupportedException. A derived manager therefore supports exactly the overloads
    /// it overrides. Any overload it leaves alone keeps failing with that exception, whatever
    /// arguments are passed. Being abstract, this class is only used through such a derived
    /// manager.
    /// </summary>
    internal abstract class JobManager
    {
        /// <summary>
        /// One message shared by every default implementation. Callers cannot tell from the text
        /// which overload was rejected and must rely on which call they made. Changing this text
        /// changes what every unsupported call reports.
        /// </summary>
        private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified method is not supported in the specified Function Version.";

        // Log information of the MFP
        protected MFPLogInfo m_MFPLogInfo = null;

        /// <summary>
        /// Nothing is set up here. m_MFPLogInfo stays null until the MFPLogInfo setter runs, so
        /// derived code that logs through it has to cope with null when the setter was never
        /// called.
        /// </summary>
        public JobManager()
        {
        }

        /// <summary>
        /// Perform SendToRaw. (Not use the Proxy server)
        /// </summary>
        /// <param name="fileName">Printed file name before conversion (UTF8) </param>
        /// <param name="fileType">File type to be printed</param>
        /// <param name="fileStream">Printed data before conversion (Specified fileType is the binary)</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node character string</param>
        /// <param name="port">The Port No.</param>
        /// <param name="anyParameterList">An anonymous type parameter list for an each method.</param>
        /// <returns>The response status information</returns>
        /// <exception cref="OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">When specified method is not supported in the specified Function Version</exception> // Supported Function Version 5.4
        ///  <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobSendToRawV11"/>
        /// <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobSendToRawV13"/>
        /// <example>
        /// <code>
        /// // SendToRaw
        /// FileStream PJLFS = null;
        /// FileStream PrintDataFS = null;
        /// string printFileFullPath = "../../temp";
        /// string fileName = Path.GetFileName(printFileFullPath);
        /// PJLFS = new FileStream(PJL, FileMode.Open, FileAccess.Read);
        /// PrintDataFS = new FileStream(printFileFullPath, FileMode.Open, FileAccess.Read);
        /// sendCommandData = new PrintFileTypes();
        /// sendCommandData.fileType = PrintFileTypes.FileName_TYPE.PS;
        /// ParamStartPrintJobSendToRawV11 paramStartPrintJob11 = new ParamStartPrintJobSendToRawV11(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo);
        /// ParamStartPrintJobSendToRawV13 paramStartPrintJob13 = new ParamStartPrintJobSendToRawV13(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo);
        /// switch (paramStartPrintJob11.FunctionVersion)
        /// {
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_1_2: // Version 1.2
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo); // anyParameterList is null
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_2_0: // Version 2.0-
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo); // anyParameterList is null
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_4_3: // Version 4.3-
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo
        ///                                                                                     , ((ParamStartPrintJobSendToRawV11SP1)paramStartPrintJob11).AnyMIMETypeParameterList);
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_5_4: // Version 5.4
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo
        ///         , ((ParamStartPrintJobSendToRawV13)paramStartPrintJob13).AnyMIMETypeParameterList)
        ///     break;
        /// default: // after Version 5.4 or unknown
        ///     throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
        /// }
        /// </code>
        /// </example>
        /// </b>Functional overview</b>
        /// <br>
        /// Send the print data with the sequential process.</br>
        /// </b>Detailed specification</b>
        /// <br>
        /// Perform Send the print data with the sequential process.<br>
        ///  1. Create an instance of the HTTP Client library<br>
        ///  2. Perform sending PS data<br>
        ///  3. Generate ResponseHTTPParam.<br>
        ///  4. Perform sending API request<br>
        ///  5. Check the received response<br>
        ///  6. Perform disposing HTTP Client library.<br>
        ///</br>
        virtual public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Default for the non-proxy overload that takes anyParameterList. It throws before
            // touching any argument. fileStream and PJL are not read, moved or closed, and no null
            // check is made, so null arguments give this same exception rather than an
            // ArgumentNullException. Closing the streams stays with the caller that opened them.
            throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
        }

        /// <summary>
        /// Perform SendToRaw. (Use the Proxy server)
        /// </summary>
        /// <param name="fileName">Printed file name before conversion (UTF8) </param>
        /// <param name="fileType">File type to be printed</param>
        /// <param name="fileStream">Printed data before conversion (Specified fileType is the binary)</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node character string</param>
        /// <param name="port">The Port No.</param>
        /// <param name="anyParameterList">An anonymous type parameter list for an each method.</param>
        /// <param name="proxyAddress">The Proxy Server Address</param>
        /// <param name="proxyPort">The Proxy Port No</param>
        /// <param name="proxyUserName">The Proxy username</param>
        /// <param name="proxyPassword">The Proxy Password</param>
        /// <returns>The response status information</returns>
        /// <exception cref="OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">When specified method is not supported in the specified Function Version</exception> // Supported Function Version 5.4
        /// <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobSendToRawV11"/>
        /// <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobSendToRawV13"/>
        /// <example>
        /// <code>
        /// // SendToRaw（ Use a Proxy server ）
        /// FileStream PJLFS = null;
        /// FileStream PrintDataFS = null;
        /// string printFileFullPath = "../../temp";
        /// string fileName = Path.GetFileName(printFileFullPath);
        /// PJLFS = new FileStream(PJL, FileMode.Open, FileAccess.Read);
        /// PrintDataFS = new FileStream(printFileFullPath, FileMode.Open, FileAccess.Read);
        /// sendCommandData = new PrintFileTypes();
        /// sendCommandData.fileType = PrintFileTypes.FileName_TYPE.PS;
        /// ParamStartPrintJobSendToRawV11 paramStartPrintJob11 = new ParamStartPrintJobSendToRawV11(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo, m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord);
        /// ParamStartPrintJobSendToRawV13 paramStartPrintJob13 = new ParamStartPrintJobSendToRawV13(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo, m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord);
        /// switch (paramStartPrintJob11.FunctionVersion)
        /// {
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_2_0: // Version 2.0-
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo // anyParameterList is null 
        ///                                                                                             , m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord);
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_4_3: // Version 4.3-
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo
        ///                                                                                     , ((ParamStartPrintJobSendToRawV11SP1)paramStartPrintJob11).AnyMIMETypeParameterList
        ///                                                                                     , m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord);
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_5_4: // Version 5.4
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo
        ///         , ((ParamStartPrintJobSendToRawV13)paramStartPrintJob13).AnyMIMETypeParameterList
        ///         , m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord)
        ///     break;
        /// default: // before Version 2.0-
        ///     throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
        /// }
        /// </code>
        /// </example>
        /// </b>Functional overview</b>
        /// <br>
        /// Send the print data with the sequential process. (Use the Proxy server)</br>
        /// </b>Detailed specification</b>
        /// <br>
        /// Perform Send the print data with the sequential process. (Use the Proxy server)<br>
        ///  1. Create an instance of the HTTP Client library<br>
        ///  2. Perform sending PS data<br>
        ///  3. Generate ResponseHTTPParam.<br>
        ///  4. Perform sending API request<br>
        ///  5. Check the received response<br>
        ///  6. Perform disposing HTTP Client library.<br>
        ///</br>
        virtual public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList
                                                                  , string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Default for the proxy overload with anyParameterList. The proxy address, port and
            // credentials are neither used nor kept before the throw. This signature differs from
            // the proxy overload below only by the int[] parameter, so overriding one does not
            // make the other work. A derived class has to override each signature it supports.
            throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
        }

        /// <summary>
        /// Perform SendToRaw. (Use the Proxy server)
        /// </summary>
        /// <param name="fileName">Printed file name before conversion (UTF8) </param>
        /// <param name="fileType">File type to be printed</param>
        /// <param name="fileStream">Printed data before conversion (Specified fileType is the binary)</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node character string</param>
        /// <param name="port">The Port No.</param>
        /// <param name="proxyAddress">The Proxy Server Address</param>
        /// <param name="proxyPort">The Proxy Port No</param>
        /// <param name="proxyUserName">The Proxy username</param>
        /// <param name="proxyPassword">The Proxy Password</param>
        /// <returns>The response status information</returns>
        /// <exception cref="OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">When specified method is not supported in the specified Function Version</exception> // Supported Function Version  1.2,2.0
        /// <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobSendToRawV11"/>
        /// <example>
        /// <code>
        /// // SendToRaw（ Use a Proxy server ）
        /// FileStream PJLFS = null;
        /// FileStream PrintDataFS = null;
        /// string printFileFullPath = "../../temp";
        /// string fileName = Path.GetFileName(printFileFullPath);
        /// PJLFS = new FileStream(PJL, FileMode.Open, FileAccess.Read);
        /// PrintDataFS = new FileStream(printFileFullPath, FileMode.Open, FileAccess.Read);
        /// sendCommandData = new PrintFileTypes();
        /// sendCommandData.fileType = PrintFileTypes.FileName_TYPE.PS;
        /// ParamStartPrintJobSendToRawV11 paramStartPrintJob = new ParamStartPrintJobSendToRawV11(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo, m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord);
        /// switch (paramStartPrintJob.FunctionVersion)
        /// {
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_1_2: // Version 1.2
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo
        ///                                                                                     , m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord);
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_2_0: // Version 2.0-
        ///     printJobManager.SendToRaw(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode, m_FuncPortNo
        ///                                                                                     , m_ProxyServerAddress, m_ProxyPortNo, m_ProxyUserName, m_ProxyPassWord);
        ///     break;
        /// default: // before Version 1.2 or after Version 2.0-
        ///     throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
        /// }
        /// </code>
        /// </example>
        /// </b>Functional overview</b>
        /// <br>
        /// Send the print data with the sequential process. (Use the Proxy server)</br>
        /// </b>Detailed specification</b>
        /// <br>
        /// Perform Send the print data with the sequential process. (Use the Proxy server)<br>
        ///  1. Create an instance of the HTTP Client library<br>
        ///  2. Perform sending PS data<br>
        ///  3. Generate ResponseHTTPParam.<br>
        ///  4. Perform sending API request<br>
        ///  5. Check the received response<br>
        ///  6. Perform disposing HTTP Client library.<br>
        ///</br>
        virtual public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port
                                                                  , string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Default for the proxy overload without anyParameterList. A call with ten arguments
            // always binds here and one with eleven always binds to the overload above. Neither
            // falls back to the other when it is not supported.
            throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
        }

        /// <summary>
        /// Perform SendToRaw.
        /// </summary>
        /// <param name="fileStream">Binary data from the file stream list</param>
        /// <param name="port">The Port No.</param>
        /// <returns>The response status information</returns>
        /// <exception cref="OpenAPISDK.CommonLibrary.SDKHTTPConnectException">When attempt to connect the Sequence-Asynchronous Browser failed</exception>
        /// <exception cref="OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">When specified method is not supported in the specified Function Version</exception> // Supported Function Version 1.2, 2.0
        /// <example>
        /// <code>
        /// // SendToRaw
        /// System.IO.FileStream PC = new System.IO.FileStream(PCL_File_Full_Path,
        ///                          FileMode.Open, FileAccess.Read);
        /// StartPrintJob paramStartPrintJob = new StartPrintJob(PC, m_FuncPortNo); // Port No is 80
        /// switch (paramStartPrintJob.FunctionVersion)
        /// {
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_1_2: // Version 1.2
        ///     ResultStatus ret = printManager.SendToRaw(PC, m_FuncPortNo);
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_2_0: // Version 2.0-
        ///     ResultStatus ret = printManager.SendToRaw(PC, m_FuncPortNo);
        ///     break;
        /// default: // after version 2.0 or unknown
        ///     throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
        /// }
        /// </code>
        /// </example>
        /// </b>Functional overview</b>
        /// <br>
        /// Send the print data of sequential processes. </br>
        /// </b>Detailed specification</b>
        /// <br>
        /// If not specified file matches ("5.5.1 MIME Type Specification"), no error, "A binse", use as"application/postscript".
        /// Perform Send the print data of sequential processes. <br>
        ///  1. Create an instance of the HTTP Client library<br>
        ///  2. Perform sending PS data<br>
        ///  3. HTTP status code is "201"  and "402" , Are it rechecking using the pull-printing function.<br>
        ///  4. Acquires the list of indicated pull print jobs.<br>
        ///  5. Create print data transmission instance by using pull printing API<br>
        ///  6. Send a Postscript data<br>
        ///  7. http status code "201" Normal termination. "402″" sends rejected association to the user.<br>
        ///</br>
        virtual public ResultStatus SendToRaw( System.IO.Stream fileStream ,int port)
        {
            // Default for the short form taking only a stream and a port. It shares its name with
            // the longer overloads but is overridden on its own, so supporting a longer form does
            // not enable this one. Nothing reads the stream before the throw, so its position is
            // unchanged.
            throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
        }

        /// <summary>
        /// Perform GetPrintDataStream.
        /// </summary>
        /// <param name="fileName">Printed file name before conversion (UTF8) </param>
        /// <param name="fileType">File type to be printed</param>
        /// <param name="fileStream">Printed data before conversion (Specified fileType is the binary)</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node character string</param>
        /// <param name="anyParameterList">An anonymous type parameter list for an each method.</param>
        /// <returns>The PrintData instance.</returns>
        /// <exception cref="OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">When specified method is not supported in the specified Function Version</exception> // Supported Function Version 5.4
        /// <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobGetPrintDataStreamV11"/>
        /// <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobGetPrintDataStreamV13"/>
        /// <example>
        /// <code>
        /// // GetPrintDataStream
        /// FileStream PJLFS = null;
        /// FileStream PrintDataFS = null;
        /// string printFileFullPath = "../../temp";
        /// string fileName = Path.GetFileName(printFileFullPath);
        /// PJLFS = new FileStream(PJL, FileMode.Open, FileAccess.Read);
        /// PrintDataFS = new FileStream(printFileFullPath, FileMode.Open, FileAccess.Read);
        /// sendCommandData = new PrintFileTypes();
        /// sendCommandData.fileType = PrintFileTypes.FileName_TYPE.PS;
        /// ParamStartPrintJobGetPrintDataStreamV11 paramGetPrintDataStream11 = new ParamStartPrintJobGetPrintDataStreamV11(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode);
        /// ParamStartPrintJobGetPrintDataStreamV13 paramGetPrintDataStream13 = new ParamStartPrintJobGetPrintDataStreamV13(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode);
        /// switch (paramGetPrintDataStream11.FunctionVersion)
        /// {
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_1_2: // Version 1.2
        ///     printJobManager.GetPrintDataStream(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode) // anyParameterList is null 
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_2_0: // Version 2.0-
        ///     printJobManager.GetPrintDataStream(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode); // anyParameterList is null 
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_4_3: // Version 4.3-
        ///     printJobManager.GetPrintDataStream(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode
        ///                                                                                     , ((ParamStartPrintJobGetPrintDataStreamV11SP1)paramGetPrintDataStream11).AnyMIMETypeParameterList);
        ///     break;
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_5_4: // Version 5.4
        ///     printJobManager.GetPrintDataStream(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode
        ///                                                                                     , ((ParamStartPrintJobGetPrintDataStreamV13)paramGetPrintDataStream13).AnyMIMETypeParameterList);
        /// default: // after Version 5.4 or unknown
        ///     throw OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("specified method is not supported in the specified Function Version.");
        /// }
        /// </code>
        /// </example>
        /// <b>Functional overview</b>
        /// <br>
        /// Send print data by stream.</br>
        /// <b>Detailed specification</b>
        /// <br>
        /// Perform send print data by stream<br>
        /// 1. Create specified data as print data with the base 64.<br>
        /// 2. Pack the print data<br>
        ///</br>
        virtual public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // The base never returns a PrintData; a value only comes from a derived override.
            // Callers see either an override's result or this exception, never a null produced
            // here. The streams passed in are not read or closed.
            throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
        }

        /// <summary>
        /// Perform CreatePJLStream.
        /// </summary>
        /// <param name="fileName">Printed file name before conversion (UTF8) </param>
        /// <param name="fileType">File type to be printed</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node character string</param>
        /// <param name="anyParameterList">An anonymous type parameter list for an each method.</param>
        /// <returns>The PJLData instance.</returns>
        /// <exception cref="OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">When specified method is not supported in the specified Function Version</exception> // Supported Function Version 5.4
        /// <seealso cref="OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ParamStartPrintJobNS.ParamStartPrintJobCreatePJLStreamV13"/>
        /// <example>
        /// <code>
        /// // CreatePJLStream
        /// FileStream PJLFS     = null;
        /// PJLFS               = new FileStream(PJL, FileMode.Open, FileAccess.Read);
        /// ParamStartPrintJobCreatePJLStreamV13 paramGetPrintDataStream13 = new ParamStartPrintJobCreatePJLStreamV13(fileName, sendCommandData, PrintDataFS, PJLFS, m_FuncAppNode);
        /// switch (paramGetPrintDataStream13.FunctionVersion)
        /// {
        /// case DRADEVIO.OpenAPISDK.CommonLibrary.IF.ConstantDefinesNS.API_VERSION.VERSION_5_4: // Version 5.4
        ///     printJobManager.CreatePJLStream(fileName, sendCommandData, PJLFS, m_FuncAppNode
        ///                                                                                     , ((ParamStartPrintJobGetPrintDataStreamV13)paramGetPrintDataStream13).AnyMIMETypeParameterList);
        /// default: // after Version 5.4 or unknown
        ///     throw OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException("specified method is not supported in the specified Function Version.");
        /// }
        /// </code>
        /// </example>
        /// <b>Functional overview</b>
        /// <br>
        /// Create a PJL data by stream.</br>
        /// <b>Detailed specification</b>
        /// <br>
        /// Perform create a PJL data by stream<br>
        /// 1. Create specified data as print data with the base 64.<br>
        /// 2. Pack the print data<br>
        ///</br>
        virtual public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // No PJLData is ever built here, and the PJL stream is left untouched. A manager that
            // does not override this member rejects every call, including one whose arguments are
            // all null.
            throw new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
        }

        /// <summary>
        /// Set for the MFPLogInfo.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // Write-only property with no getter, so derived classes read the value through the
            // protected m_MFPLogInfo field. Assigning null is accepted and returns the manager to
            // its initial state with no log info.
            set
            {
                m_MFPLogInfo = value;
            }
        }
    }
}
