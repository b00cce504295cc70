/*
 * Implements the JobManager print operations for this message-layer version by translating
 * SDK-level arguments and delegating them to the MainControlManager held in m_Main. Each
 * file-based method first maps the SDK PrintFileTypes value onto the message-layer enum, rejecting
 * types that operation does not accept, and rejects an anyParameterList longer than three entries.
 * These checks throw before the try block, so callers receive those exceptions as raised. The
 * delegated call and the copying of its result run inside a try whose catch converts any exception
 * through SDKLibraryExceptionHelper, logs it as Fatal and throws the converted one.
 */
using CommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;

using DEVRES = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtStartJobNS;
using RES = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

using MES_RES = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.ResultStatusNS;
using RESULT_STATUS = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;

using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Job
{
	/// <summary>
	/// Class of Job function
	/// </summary>
    class Job : JobManager
    {

        #region Constant

        /// <summary>
        /// Message of exception
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        #endregion

        #region property

		/// <summary>
		/// Main control of SDK Message Layer library
		/// </summary>
		private MessageGeneralBrowser4_13Library.MainControlManager m_Main;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
		/// <param name="main">Main control of SDK Message Layer library</param>
        public Job(MessageGeneralBrowser4_13Library.MainControlManager main)
        {
			// Stored as given, with no check. Every method below calls it inside its try block, so
			// a null here only shows up on first use, where that method's catch converts it into
			// an SDK library exception.
			m_Main = main;
        }
        #endregion

        #region Override method

		/// <summary>
		/// Method that send to print data of raw format from SDK .
		/// 1. Service RequestURL : Call IOpenAPI_PrintData function to cooperate with it.
		/// 2. Destination : MFP.
		/// </summary>
		/// <param name="fileName">file name</param>
		/// <param name="fileType">file type</param>
		/// <param name="fileStream">file stream</param>
		/// <param name="PJL">data of PJL</param>
		/// <param name="AppNode">application node</param>
		/// <param name="port">port number</param>
		/// <param name="anyParameterList">optional  setting</param>
		/// <param name="proxyAddress">IPAddress or FQDN of a Proxy Server</param>
		/// <param name="proxyPort">Port number of a Proxy Server</param>
		/// <param name="proxyUserName">Username to authenticate to a Proxy Server</param>
		/// <param name="proxyPassword">Password to authenticate to a Proxy Server</param>
		/// <returns>Result of sending</returns>
		public override RESULT_STATUS.ResultStatus SendToRaw(string fileName, RES.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
		{
			// Starts empty and is filled from the message-layer result, so the caller never
			// receives the message-layer ResultStatus object itself.
			RESULT_STATUS.ResultStatus response = new RESULT_STATUS.ResultStatus();
			MES_RES.ResultStatus tempResult = null;

			// Initial default value only. Every case of the switch below assigns a real type and
			// the default case throws, so this value never reaches m_Main.
			DEVRES.PrintFileTypes printFileType = new DEVRES.PrintFileTypes();

			// Maps the eight accepted SDK types one to one, with two name changes: POSTSCRIPT
			// becomes Postscript and XPS becomes XPSDirect. Any other value falls to the default
			// case.
			switch (fileType)
			{
				case RES.PrintFileTypes.NoOutput:
					printFileType = DEVRES.PrintFileTypes.NoOutput;
					break;

				case RES.PrintFileTypes.PCL:
					printFileType = DEVRES.PrintFileTypes.PCL;
					break;

				case RES.PrintFileTypes.PCLXL:
					printFileType = DEVRES.PrintFileTypes.PCLXL;
					break;

				case RES.PrintFileTypes.PDF:
					printFileType = DEVRES.PrintFileTypes.PDF;
					break;

				case RES.PrintFileTypes.POSTSCRIPT:
					printFileType = DEVRES.PrintFileTypes.Postscript;
					break;

				case RES.PrintFileTypes.TIFF:
					printFileType = DEVRES.PrintFileTypes.TIFF;
					break;

				case RES.PrintFileTypes.JPEG:
					printFileType = DEVRES.PrintFileTypes.JPEG;
					break;

				case RES.PrintFileTypes.XPS:
					printFileType = DEVRES.PrintFileTypes.XPSDirect;
					break;

				default:
					// Logged as Fatal first, then thrown outside the try, so it is not passed
					// through the exception helper.
					CommonLibrary.SDKLibraryNotSupportedException exception = new CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
					throw exception;
			}

			// A null list and lists of zero to three entries pass. A list of four entries throws
			// SDKLibraryArgumentOutOfRangeException naming anyParameterList. Entry values are not
			// checked here.
			if (anyParameterList != null && anyParameterList.Length > 3)
			{
                CommonLibrary.SDKLibraryArgumentOutOfRangeException exception = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}

			try
			{
                // The proxy address, port and credentials are forwarded unchanged to the message
                // layer.
                tempResult = m_Main.SendToRaw(fileName, printFileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                // The whole message-layer result is serialized to the trace before any of its
                // fields is read.
                CommonLibrary.Logging.SDKTrace.Trace(tempResult.XmlSerialize(), m_MFPLogInfo);

				response.ResultStatusInfo = tempResult.ResultStatusInfo;
				// Only the exact string "1" counts as success, and only then is DriverJobID copied
				// and traced. Any other value, including null, takes the else branch, which builds
				// a new ErrorInfo from the result's code and description, so DriverJobID stays
				// unset on failure.
				if (response.ResultStatusInfo == "1")
				{
					response.DriverJobID = tempResult.DriverJobID;
					CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + response.DriverJobID, m_MFPLogInfo);
				}
				else
				{
					response.ResultStatusInfo = tempResult.ResultStatusInfo;
					response.ErrorInfo = new RESULT_STATUS.ErrorInfo();
					response.ErrorInfo.Code = tempResult.ErrorInfo.Code;
					response.ErrorInfo.Description = tempResult.ErrorInfo.Description;
				}

				return response;
			}
			catch (System.Exception e)
			{
				// Any exception raised inside the try ends here, whether it comes from m_Main,
				// from serializing the result or from reading its fields. The converted
				// SDKLibraryException is logged as Fatal and thrown instead of the original
				// exception.
				CommonLibrary.SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
				throw sdkException;
			}
		}

		/// <summary>
		/// Method that send to print data of raw format from SDK .
		/// 1. Service RequestURL : Call IOpenAPI_PrintData function to cooperate with it.
		/// 2. Destination : MFP.
		/// </summary>
		/// <param name="fileName">file name</param>
		/// <param name="fileType">file type</param>
		/// <param name="fileStream">file stream</param>
		/// <param name="PJL">data of PJL</param>
		/// <param name="AppNode">application node</param>
		/// <param name="port">port number</param>
		/// <param name="anyParameterList">optional  setting</param>
		/// <returns>Result of sending</returns>
		public override RESULT_STATUS.ResultStatus SendToRaw(string fileName, RES.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
		{
			// Follows the same flow as the proxy overload above. The only difference is the m_Main
			// overload it calls, which takes no proxy arguments.
			RESULT_STATUS.ResultStatus response = new RESULT_STATUS.ResultStatus();
			MES_RES.ResultStatus tempResult = null;

			DEVRES.PrintFileTypes printFileType = new DEVRES.PrintFileTypes();

			// Uses the same eight-type table as the proxy overload, again mapping XPS to
			// XPSDirect.
			switch (fileType)
			{
				case RES.PrintFileTypes.NoOutput:
					printFileType = DEVRES.PrintFileTypes.NoOutput;
					break;

				case RES.PrintFileTypes.PCL:
					printFileType = DEVRES.PrintFileTypes.PCL;
					break;

				case RES.PrintFileTypes.PCLXL:
					printFileType = DEVRES.PrintFileTypes.PCLXL;
					break;

				case RES.PrintFileTypes.PDF:
					printFileType = DEVRES.PrintFileTypes.PDF;
					break;

				case RES.PrintFileTypes.POSTSCRIPT:
					printFileType = DEVRES.PrintFileTypes.Postscript;
					break;

				case RES.PrintFileTypes.TIFF:
					printFileType = DEVRES.PrintFileTypes.TIFF;
					break;

				case RES.PrintFileTypes.JPEG:
					printFileType = DEVRES.PrintFileTypes.JPEG;
					break;

				case RES.PrintFileTypes.XPS:
					printFileType = DEVRES.PrintFileTypes.XPSDirect;
					break;

				default:
					CommonLibrary.SDKLibraryNotSupportedException exception = new CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
					throw exception;
			}

			// Same limit as the proxy overload: null or at most three entries.
			if (anyParameterList != null && anyParameterList.Length > 3)
			{
                CommonLibrary.SDKLibraryArgumentOutOfRangeException exception = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}

			try
			{
                tempResult = m_Main.SendToRaw(fileName, printFileType, fileStream, PJL, AppNode, port, anyParameterList);

                CommonLibrary.Logging.SDKTrace.Trace(tempResult.XmlSerialize(), m_MFPLogInfo);

				response.ResultStatusInfo = tempResult.ResultStatusInfo;
				// Same success rule: "1" copies DriverJobID, and anything else copies the error
				// code and description.
				if (response.ResultStatusInfo == "1")
				{
					response.DriverJobID = tempResult.DriverJobID;
					CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + response.DriverJobID, m_MFPLogInfo);
				}
				else
				{
					response.ResultStatusInfo = tempResult.ResultStatusInfo;
					response.ErrorInfo = new RESULT_STATUS.ErrorInfo();
					response.ErrorInfo.Code = tempResult.ErrorInfo.Code;
					response.ErrorInfo.Description = tempResult.ErrorInfo.Description;
				}

				return response;
			}
			catch (System.Exception e)
			{
				CommonLibrary.SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
				throw sdkException;
			}
		}

		/// <summary>
		/// Method that send to print data of raw format from SDK .
		/// 1. Service RequestURL : Call RawData function to cooperate with it.
		/// 2. Destination : MFP.
		/// </summary>
		/// <param name="fileStream">print data</param>
		/// <param name="port">port number</param>
		/// <returns>Result of sending</returns>
		public override RESULT_STATUS.ResultStatus SendToRaw(Stream fileStream, int port)
		{
			RESULT_STATUS.ResultStatus response = new RESULT_STATUS.ResultStatus();
			MES_RES.ResultStatus tempResult = null;     

			try
			{
				// There is no file type mapping and no parameter list check; only the stream and
				// port are forwarded.
				tempResult = m_Main.SendToRaw(fileStream, port);

                CommonLibrary.Logging.SDKTrace.Trace(tempResult.XmlSerialize(), m_MFPLogInfo);

				response.ResultStatusInfo = tempResult.ResultStatusInfo;
				// On success nothing beyond ResultStatusInfo is copied, so unlike the other
				// overloads no DriverJobID is returned.
				if (response.ResultStatusInfo == "1")
				{
				}
				else
				{
					response.ResultStatusInfo = tempResult.ResultStatusInfo;
					response.ErrorInfo = new RESULT_STATUS.ErrorInfo();
					response.ErrorInfo.Code = tempResult.ErrorInfo.Code;
					response.ErrorInfo.Description = tempResult.ErrorInfo.Description;
				}
				return response;
			}
			catch (System.Exception e)
			{
				CommonLibrary.SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
				throw sdkException;
			}
		}

		/// <summary>
		/// Method that convert to print stream and print data stream.
        /// 1. Destination : MFP.
		/// </summary>
		/// <param name="fileName">file name</param>
		/// <param name="fileType">file type</param>
		/// <param name="fileStream">file stream</param>
		/// <param name="PJL">data of PJL</param>
		/// <param name="AppNode">application node</param>
		/// <param name="anyParameterList">optional  setting</param>
		/// <returns>Result of sending</returns>
        public override RES.PrintData GetPrintDataStream(string fileName, RES.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
		{
            // Stays null unless m_Main returns data, so a null result from the message layer
            // reaches the caller as null rather than as an exception.
            RES.PrintData response = null;
			DEVRES.PrintFileTypes printFileType = new DEVRES.PrintFileTypes();
			DEVRES.PrintData tempData = null;

            // Narrower than SendToRaw: only PCL, PCLXL, PDF, POSTSCRIPT and TIFF are accepted.
            // NoOutput, JPEG and XPS fall to the default case and throw.
            switch (fileType)    
			{
				case RES.PrintFileTypes.PCL:
					printFileType = DEVRES.PrintFileTypes.PCL;
					break;

				case RES.PrintFileTypes.PCLXL:
					printFileType = DEVRES.PrintFileTypes.PCLXL;
					break;

				case RES.PrintFileTypes.PDF:
					printFileType = DEVRES.PrintFileTypes.PDF;
					break;

				case RES.PrintFileTypes.POSTSCRIPT:
					printFileType = DEVRES.PrintFileTypes.Postscript;
					break;

				case RES.PrintFileTypes.TIFF:
					printFileType = DEVRES.PrintFileTypes.TIFF;
					break;

				default:
					CommonLibrary.SDKLibraryNotSupportedException exception = new CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
					throw exception;
			}

			// Same limit of at most three entries; a null list passes.
			if (anyParameterList != null && anyParameterList.Length > 3)
			{
                CommonLibrary.SDKLibraryArgumentOutOfRangeException exception = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}

			try
			{
                tempData = m_Main.GetPrintDataStream(fileName, printFileType, fileStream, PJL, AppNode, anyParameterList);

                if (tempData != null)
				{
                    // Only DriverJobID and PrintStream are carried over into the new SDK-level
                    // PrintData.
                    response = new RES.PrintData();

                    response.DriverJobID = tempData.DriverJobID;
                    response.PrintStream = tempData.PrintStream;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + response.DriverJobID, m_MFPLogInfo);
                }

                return response;
			}
			catch (System.Exception e)
			{
				CommonLibrary.SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
				throw sdkException;
			}
		}

		/// <summary>
		/// Method that convert to PJL stream.
		/// </summary>
		/// <param name="fileName">file name</param>
		/// <param name="fileType">file type</param>
		/// <param name="PJL">print data</param>
		/// <param name="AppNode">application node</param>
		/// <param name="anyParameterList">optional  setting</param>
		/// <returns>Result of sending</returns>
        public override RES.PJLData CreatePJLStream(string fileName, RES.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
		{
			DEVRES.PrintFileTypes printFileType = new DEVRES.PrintFileTypes();

			// Accepts seven types and rejects NoOutput. XPS maps to the message-layer XPS value,
			// not the XPSDirect value used by SendToRaw.
			switch (fileType)
			{
                case RES.PrintFileTypes.PCL:
					printFileType = DEVRES.PrintFileTypes.PCL;
					break;

				case RES.PrintFileTypes.PCLXL:
					printFileType = DEVRES.PrintFileTypes.PCLXL;
					break;

				case RES.PrintFileTypes.PDF:
					printFileType = DEVRES.PrintFileTypes.PDF;
					break;

				case RES.PrintFileTypes.POSTSCRIPT:
					printFileType = DEVRES.PrintFileTypes.Postscript;
					break;

				case RES.PrintFileTypes.TIFF:
					printFileType = DEVRES.PrintFileTypes.TIFF;
					break;

				case RES.PrintFileTypes.JPEG:
					printFileType = DEVRES.PrintFileTypes.JPEG;
					break;

                case RES.PrintFileTypes.XPS:
                    printFileType = DEVRES.PrintFileTypes.XPS;
                    break;

				default:
					CommonLibrary.SDKLibraryNotSupportedException exception = new CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
					CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
					throw exception;
			}

			if (anyParameterList != null && anyParameterList.Length > 3)
			{
                CommonLibrary.SDKLibraryArgumentOutOfRangeException exception = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
				CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
				throw exception;
			}

			try
			{
                DEVRES.PJLData tempData;
                tempData = m_Main.CreatePJLStream(fileName, printFileType, PJL, AppNode, anyParameterList);

				// Both traces read from tempData before it is copied. The size logged is the
				// Length of the returned PJL stream.
				CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + tempData.DriverJobID, m_MFPLogInfo);
				CommonLibrary.Logging.SDKTrace.Trace("PJL Size=" + tempData.PJLStream.Length.ToString(), m_MFPLogInfo);

                // Copies the job ID and the PJL stream into a new SDK-level PJLData.
                RES.PJLData pJLData = new RES.PJLData();
                pJLData.DriverJobID = tempData.DriverJobID;
                pJLData.PJLStream = tempData.PJLStream;

                return pJLData;
			}
			catch (System.Exception e)
			{
				CommonLibrary.SDKLibraryException sdkException = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				CommonLibrary.Logging.SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
				throw sdkException;
			}
		}
        #endregion
    }

}
