/*
 * Validates arguments for raw-port sends and print-data requests, logs them, then hands the work
 * to a JobManager. A JobManager is either the instance's own m_JobManager or one that
 * CreateJobManager builds for an address and keeps in m_JobManagers, using the versioned message
 * library chosen by m_FunctionVersionManager.Version. The PJLParameter overloads check the
 * parameter's fields, then either fall back to the plain stream send or pass the fields one by one
 * to a SendToRaw overload that takes a file name, file type, streams, AppNode and port. Every
 * public method traces its own name on entry and traces failures with SDKTrace.Fatal. Caught
 * exceptions are passed through SDKLibraryExceptionHelper.GetSDKLibraryException before being
 * rethrown. Address-based calls need m_FunctionVersionManager to be set first, or they fail with
 * an invalid-operation exception.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using MessageGeneralBrowser4_0Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library;
using MessageGeneralBrowser4_1Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library;
using MessageGeneralBrowser4_5Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library;
using MessageGeneralBrowser4_6Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;
using MessageGeneralBrowser4_8Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library;
using MessageGeneralBrowser4_9Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library;
using MessageGeneralBrowser4_10Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library;
using MessageGeneralBrowser4_12Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using MessageGeneralBrowser4_13Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    ///  IJobManagerを実装したクラスが簡単な動作で使用できる様にしたクラス
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region Method

        /// <summary>
        /// 指定したIPAddress,ポートにStreamを送信。RAW未対応機はエラーになります。
        /// </summary>
        /// <param name="fileStream">登録するファイル</param>
        /// <param name="port">ポート番号</param>
        /// <returns>戻り値</returns>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // Sends through m_JobManager, the instance's own manager, so no address lookup or
            // m_JobManagers cache is involved. The entry trace comes before validation, so
            // rejected calls still leave a line in the log.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A null stream is rejected before the try block, so this exception reaches the caller
            // as thrown and is not passed through the helper.
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // Both bounds are inclusive, so 0 and 65535 pass. For example, -1 fails the first test
            // and 65536 fails the second, and both throw naming "port".
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }

            try
            {
                // The returned ResultStatus is serialized to XML and traced before it is returned,
                // so the log records the device's answer as well as the call.
                ResultStatus result = m_JobManager.SendToRaw(fileStream, port);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e)
            {
                // Any exception from the JobManager or from serializing the result is converted by
                // the helper, traced as Fatal with the converted message, and thrown in place of
                // the original.
                SDKLibraryException ee = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ee.Message, m_MFPLogInfo);
                throw ee;
            }
        }

        /// <summary>
        /// 指定したIPAddress,ポートにStreamを送信。RAW未対応機はエラーになります。
        /// </summary>
        /// <param name="address">IPアドレス</param>
        /// <param name="fileStream">登録するファイル</param>
        /// <param name="port">ポート番号</param>
        /// <returns>戻り値</returns>
        public ResultStatus SendToRaw(string address, Stream fileStream, int port)
        {
            // Same contract as the overload above, but the JobManager comes from CreateJobManager
            // for the given address instead of m_JobManager. The address itself is not checked
            // here.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }

            // Declared outside the try block. It is not disposed or removed afterwards, because
            // CreateJobManager keeps it in m_JobManagers for reuse on later calls with the same
            // address.
            JobManager jobManager = null;
            try
            {
                // Throws an invalid-operation exception if m_FunctionVersionManager is still null.
                // A second call with the same address string returns the already-built manager.
                jobManager = CreateJobManager(address);
                ResultStatus result = jobManager.SendToRaw(fileStream, port);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                return result;
            }
            catch (Exception e)
            {
                // This also covers exceptions that CreateJobManager has already converted and
                // traced, so such a failure is converted and traced a second time here.
                SDKLibraryException ee = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ee.Message, m_MFPLogInfo);
                throw ee;
            }
        }

        /// <summary>
        /// PJLパラメータを指定して、指定したIPAddress,ポートにStreamを送信。RAW未対応機はエラーになります。
        /// </summary>
        /// <param name="fileStream">登録するファイル</param>
        /// <param name="port">ポート番号</param>
        /// <param name="pjlParameter">PJLパラメータ</param>
        /// <returns>戻り値</returns>
        /// <remarks>PJLParameterでPJLStreamを生成する場合は、XmlNode型のAppNodeが必要です。\n
        /// XmlNodeを生成する際、MFPと通信する場合は、XmlDocumentを生成するコンストラクターで、nameTable以外を指定して下さい。\n
        /// MFPと通信しない場合は、XmlDocumentを生成するコンストラクターで、引数指定無しのコンストラクターを使用して下さい。</remarks>
        public ResultStatus SendToRaw(Stream fileStream, int port, PJLParameter pjlParameter)
        {
            // The stream and port checks match the plain overload. The checks on pjlParameter run
            // only when it is non-null, because null means "send the stream as is".
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }

            if (pjlParameter != null)
            {
                // All of these field checks run before the try block, so a bad field throws its
                // own SDK exception naming the field, such as "pjlParameter.FileName", without
                // further conversion.
                if (pjlParameter.FileName == null)
                {
                    SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("pjlParameter.FileName");
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
                }
                // PrintFileTypes.Undefine counts as out of range; any other enum value is accepted
                // here.
                if (pjlParameter.PrintFileTypes == PrintFileTypes.Undefine)
                {
                    SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("pjlParameter.PrintFileTypes");
                    SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                    throw exp;
                }
                if (pjlParameter.PJLStream == null)
                {
                    SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("pjlParameter.PJLStream");
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
                }
                if (pjlParameter.AppNode == null)
                {
                    SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("pjlParameter.AppNode");
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
                }
                // A null AnyParameterList is allowed. A non-null list may hold at most three
                // entries: length 3 passes, and length 4 throws naming
                // "pjlParameter.AnyParameterList".
                if (pjlParameter.AnyParameterList != null && pjlParameter.AnyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("pjlParameter.AnyParameterList");
                    SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                    throw exp;
                }
            }

            try
            {
                ResultStatus result;
                // With no PJL parameter the call becomes the two-argument SendToRaw, which uses
                // m_JobManager and repeats its own validation and entry trace.
                if (pjlParameter == null)
                {
                    result = SendToRaw(fileStream, port);
                }
                else
                {
                    // The PJL fields are unpacked here, with fileStream placed between the file
                    // type and the PJL stream. The argument order must match that overload's
                    // parameter list.
                    result = SendToRaw(pjlParameter.FileName, pjlParameter.PrintFileTypes, fileStream, pjlParameter.PJLStream, pjlParameter.AppNode, port, pjlParameter.AnyParameterList);
                }
                return result;
            }
            catch (Exception e)
            {
                // The delegated call already converts and traces its own failures, so an exception
                // that reaches here is converted and traced again before it is rethrown.
                SDKLibraryException ee = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ee.Message, m_MFPLogInfo);
                throw ee;
            }
        }

        /// <summary>
        /// PJLパラメータを指定して、指定したIPAddress,ポートにStreamを送信。RAW未対応機はエラーになります。
        /// </summary>
        /// <param name="address">IPアドレス</param>
        /// <param name="fileStream">登録するファイル</param>
        /// <param name="port">ポート番号</param>
        /// <param name="pjlParameter">PJLパラメータ</param>
        /// <returns>戻り値</returns>
        /// <remarks>PJLParameterでPJLStreamを生成する場合は、XmlNode型のAppNodeが必要です。\n
        /// XmlNodeを生成する際、MFPと通信する場合は、XmlDocumentを生成するコンストラクターで、nameTable以外を指定して下さい。\n
        /// MFPと通信しない場合は、XmlDocumentを生成するコンストラクターで、引数指定無しのコンストラクターを使用して下さい。</remarks>
        public ResultStatus SendToRaw(string address, Stream fileStream, int port, PJLParameter pjlParameter)
        {
            // Combines the address lookup with the PJL handling. Validation is the same as the
            // overload without an address; only the delegated call differs.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }

            // The same field rules apply: FileName, PJLStream and AppNode must be non-null,
            // PrintFileTypes must not be Undefine, and AnyParameterList may hold at most three
            // entries.
            if (pjlParameter != null)
            {
                if (pjlParameter.FileName == null)
                {
                    SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("pjlParameter.FileName");
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
                }
                if (pjlParameter.PrintFileTypes == PrintFileTypes.Undefine)
                {
                    SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("pjlParameter.PrintFileTypes");
                    SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                    throw exp;
                }
                if (pjlParameter.PJLStream == null)
                {
                    SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("pjlParameter.PJLStream");
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
                }
                if (pjlParameter.AppNode == null)
                {
                    SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("pjlParameter.AppNode");
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
                }
                if (pjlParameter.AnyParameterList != null && pjlParameter.AnyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("pjlParameter.AnyParameterList");
                    SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                    throw exp;
                }
            }

            try
            {
                ResultStatus result;
                if (pjlParameter == null)
                {
                    // Without PJL data, the send goes through the address overload, which resolves
                    // or builds the JobManager for this address.
                    result = SendToRaw(address, fileStream, port);
                }
                else
                {
                    // The address is placed between AppNode and port in this call, unlike the call
                    // without an address. Keep this order in step with the target overload's
                    // signature.
                    result = SendToRaw(pjlParameter.FileName, pjlParameter.PrintFileTypes, fileStream, pjlParameter.PJLStream, pjlParameter.AppNode, address, port, pjlParameter.AnyParameterList);
                }
                return result;
            }
            catch (Exception e)
            {
                SDKLibraryException ee = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ee.Message, m_MFPLogInfo);
                throw ee;
            }
        }

        #endregion

        #region PrivateMethod
        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        /// <param name="address">IPアドレス</param>
        /// <returns>JobManager</returns>
        private JobManager CreateJobManager(string address)
        {
            // Guards the call order: the version manager must already exist before any
            // address-based manager can be built, because its Version picks the message library
            // below.
            if (m_FunctionVersionManager == null)
            {
                SDKLibraryInvalidOperationException e = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }

            // A cache hit returns the stored manager without re-applying CommonLibrarySetting or
            // rechecking the version. A manager built earlier keeps the settings and library
            // version in effect when it was created.
            if (m_JobManagers.ContainsKey(address))
            {
                return m_JobManagers[address];
            }

            JobManager jobManager = null;
            try
            {
                // Each case follows the same pattern. It builds the version's MainControlManager
                // for the address, applies the common library settings if present, wraps it in
                // that version's Job and gives the Job this instance's log info. Adding a version
                // means adding a case that follows this pattern.
                switch (m_FunctionVersionManager.Version)
                {
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_0:
                        MessageGeneralBrowser4_0Library.MainControlManager messageGeneralBrowser4_0Library = new MessageGeneralBrowser4_0Library.MainControlManager(address);
                        // When CommonLibrarySetting is null, InitCommonLibrarySetting is skipped
                        // and the message library keeps whatever it starts with. The same null
                        // check appears in every case.
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            // The settings are converted by the converter of the matching version
                            // before they are applied, so each library gets a message in its own
                            // format.
                            messageGeneralBrowser4_0Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_0.Job.Job(messageGeneralBrowser4_0Library);
                        // Copies the caller-side log info onto the new Job, so traces from that
                        // Job use the same logging target as this manager.
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_1:
                        MessageGeneralBrowser4_1Library.MainControlManager messageGeneralBrowser4_1Library = new MessageGeneralBrowser4_1Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_1Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_1.Job.Job(messageGeneralBrowser4_1Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_5:
                        MessageGeneralBrowser4_5Library.MainControlManager messageGeneralBrowser4_5Library = new MessageGeneralBrowser4_5Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_5Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_5.Job.Job(messageGeneralBrowser4_5Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_6:
                        MessageGeneralBrowser4_6Library.MainControlManager messageGeneralBrowser4_6Library = new MessageGeneralBrowser4_6Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_6Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_6.Job.Job(messageGeneralBrowser4_6Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_8:
                        MessageGeneralBrowser4_8Library.MainControlManager messageGeneralBrowser4_8Library = new MessageGeneralBrowser4_8Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_8Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_8.Job.Job(messageGeneralBrowser4_8Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_9:
                        MessageGeneralBrowser4_9Library.MainControlManager messageGeneralBrowser4_9Library = new MessageGeneralBrowser4_9Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_9Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_9.Job.Job(messageGeneralBrowser4_9Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_10:
                        MessageGeneralBrowser4_10Library.MainControlManager messageGeneralBrowser4_10Library = new MessageGeneralBrowser4_10Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_10Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_10.Job.Job(messageGeneralBrowser4_10Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_12:
                        MessageGeneralBrowser4_12Library.MainControlManager messageGeneralBrowser4_12Library = new MessageGeneralBrowser4_12Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_12Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_12.Job.Job(messageGeneralBrowser4_12Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    case FunctionVersionManager.EnumVersion.GeneralBrowser4_13:
                        MessageGeneralBrowser4_13Library.MainControlManager messageGeneralBrowser4_13Library = new MessageGeneralBrowser4_13Library.MainControlManager(address);
                        if (m_Configuration.CommonLibrarySetting != null)
                        {
                            messageGeneralBrowser4_13Library.InitCommonLibrarySetting(MessageGeneralBrowser.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
                        }
                        jobManager = new MessageGeneralBrowser.V4_13.Job.Job(messageGeneralBrowser4_13Library);
                        jobManager.MFPLogInfo = m_MFPLogInfo;
                        break;
                    // An unlisted version, such as one with no case here, throws not-supported.
                    // Because this throw is inside the try block, the catch below converts it and
                    // traces it as Fatal once more.
                    default:
                        SDKLibraryNotSupportedException e = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                        throw e;
                }
                // The manager is added to the cache only after a case completes. If construction
                // or settings fail, nothing is stored, and the next call with this address tries
                // again.
                m_JobManagers.Add(address, jobManager);
                return jobManager;
            }
            catch (Exception ex)
            {
                // Converts any construction failure, including the not-supported exception from
                // the default case, into an SDK exception, traces it and rethrows it to the
                // SendToRaw caller.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        #endregion

        #region MainMethod

        /// <summary>
        /// 印刷データ送信の内容で使うデータのStreamを得る
        /// </summary>
        /// <param name="fileName">所在info</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">送信するファイルを格納したStream</param>
        /// <param name="PJL">XML形式のPJLを格納したStream</param>
        /// <param name="AppNode">AppNodeタグまでの文字列</param>
        /// <param name="anyParameterList">OpenPJLパラメータ</param>
        /// <returns>送信データ</returns>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Builds the print-data payload through m_JobManager, so no address is involved. All
            // six arguments are checked before the try block, and anyParameterList is the only one
            // that may be null.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (fileName == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // As in the PJL overloads, Undefine is the one file type value treated as out of
            // range.
            if (fileType == PrintFileTypes.Undefine)
            {
                SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
            // Up to three entries are allowed. For example, new int[] { 1, 2, 3 } passes and a
            // four-element array throws naming "anyParameterList".
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exp = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }

            try
            {
                // The arguments are passed through unchanged. The PrintData returned is whatever
                // the JobManager builds from the file, the PJL stream and the AppNode text.
                return m_JobManager.GetPrintDataStream(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
            }
            catch (Exception e)
            {
                // Only exceptions from the JobManager reach this catch. Validation failures above
                // it are thrown directly.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
        
        /// <summary>
        /// 印刷データ送信の内容で使うデータのStreamを得る
        /// </summary>
        /// <param name="fileName">所在info</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">送信するファイルを格納したStream</param>
        /// <param name="PJL">XML形式のPJLを格納したStream</param>
        /// <param name="AppNode">AppNodeタグまでの文字列</param>
        /// <returns>送信データ</returns>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode)
        {
            // This convenience overload does no validation of its own. The six-argument overload
            // checks everything, so each call logs two entry traces: one for this method and one
            // for the overload.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            try
            {
                // Passing null for anyParameterList is valid, because the six-argument overload
                // only applies its length limit to a non-null array.
                return GetPrintDataStream(fileName, fileType, fileStream, PJL, AppNode, null);
            }
            catch (Exception e)
            {
                // Validation exceptions from the inner call pass through this catch too, so they
                // are converted and traced as Fatal a second time before reaching the caller.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
        #endregion
    }
}
