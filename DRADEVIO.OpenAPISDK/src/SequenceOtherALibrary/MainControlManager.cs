/*
 * Holds one MFP's address, log settings and communication settings, and routes device-info,
 * confirm and counter requests to a sequence chosen by function version. The caller constructs it
 * with an address and may call InitCommonLibrarySetting to create the log context that later
 * traces use. The caller must then call InitDeviceCommunicationSetting, which fills unset
 * communication values from the device description, picks the function version and builds the
 * matching message manager and sequence. Only after that do GetDeviceInfo, Confirm and
 * GetCounterData run; each one validates, traces, delegates to m_SequenceManager and converts
 * exceptions to SDK exceptions. State is shared through m_Configuration, and the properties hand
 * out clones of it.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS;
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary {
    /// <summary>
    /// 処理シーケンスを他社製MFP向けのOpenAPI規格標準とするマネージャです。
    /// </summary>
    public class MainControlManager {
        #region Field

        /// <summary>設定値を保持します。</summary>
        private Configuration m_Configuration;
        /// <summary>シーケンスを担当するクラスを参照します。</summary>
        private SequenceManager m_SequenceManager;
        /// <summary>機能バージョンを担当するクラスを参照します。</summary>
        private FunctionVersionManager m_FunctionVersionManager;
        /// <summary>メッセージSDK規格標準を担当するクラスを参照します（V1.0）。</summary>
        private OpenAPISDK.MessageOtherA1_0Library.MainControlManager m_Main1_0;
        /// <summary>メッセージSDK規格標準を担当するクラスを参照します（V1.1）。</summary>
        private OpenAPISDK.MessageOtherA1_1Library.MainControlManager m_Main1_1;
        /// <summary>メッセージSDK規格標準を担当するクラスを参照します（V3.5）。</summary>
        private OpenAPISDK.MessageOtherA3_5Library.MainControlManager m_Main3_5;
        /// <summary>メッセージSDK規格標準を担当するクラスを参照します（V4.0）。</summary>
        private OpenAPISDK.MessageOtherA4_0Library.MainControlManager m_Main4_0;
        /// <summary>複合機ログ情報を保持します。</summary>
        private MFPLogInfo m_MFPLogInfo;

        #endregion Field

        #region Constructor

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        private MainControlManager() {
            // Both public constructors chain here, so m_Configuration exists before any address is
            // stored; every other member reads from it without checking the object itself for
            // null.
            m_Configuration = new Configuration();
        }

        /// <summary>
        /// 対象とするMFPのIPアドレスを指定して、クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="ipAddress">MFPのIPアドレスを指定します。</param>
        /// <exception cref="SDKLibraryArgumentNullException">ipAddress が指定されていません。</exception>
        public MainControlManager(string ipAddress)
            : this() {
            // Only null is rejected; an empty or malformed address string is accepted here and
            // first used when the device is contacted.
            if (ipAddress == null) {
                throw new SDKLibraryArgumentNullException("address");
            }

            // A fresh AddressInfo holds just the IP, so MacAddress keeps its default and is copied
            // that way into the version-specific address in InitDeviceCommunicationSetting.
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// 対象とするMFPの情報を指定して、クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="addressInfo">MFPの情報を指定します。</param>
        /// <exception cref="SDKLibraryArgumentNullException">addressInfo が指定されていません。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">addressInfo.IPAddress が指定されていません。</exception>
        public MainControlManager(AddressInfo addressInfo)
            : this() {
            // Both the object and its IPAddress are required, because the IP is read later without
            // further checks, for the log context, the device description request and the message
            // layer.
            if (addressInfo == null) {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null) {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }

            // The caller's object is stored by reference, not cloned, so later changes the caller
            // makes to it are seen by this instance; the AddressInfo property, by contrast,
            // returns a clone.
            m_Configuration.AddressInfo = addressInfo;
        }

        #endregion Constructor

        #region Method

        #region Init

        /// <summary>
        /// ライブラリ内部で使用するログ出力の設定を行います。
        /// </summary>
        /// <param name="commonLibrarySetting">ライブラリ内部で使用するログ出力の設定を指定します。</param>
        /// <exception cref="SDKLibraryArgumentNullException">commonLibrarySetting が null です。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">commonLibrarySetting.LogInfo が null です。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">commonLibrarySetting.LogInfo.OutputFolder が null です。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">commonLibrarySetting.LogInfo.OutputType に対象外の値が含まれます。</exception>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting) {
            // These argument checks run before the try block and before m_MFPLogInfo is created,
            // so their exceptions are thrown without being traced or converted.
            if (commonLibrarySetting == null) {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null) {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if (commonLibrarySetting.LogInfo.OutputFolder == null) {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // Enum.IsDefined rejects any OutputType that is not a declared SDKLogLevel member,
            // such as an integer cast to the enum that no member uses.
            if (Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType) == false) {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }

            try {
                // The log context is built from this instance, the executing assembly's name and
                // the IP given to the constructor, so later traces from this class carry that
                // device's address; calling this method again replaces it.
                m_MFPLogInfo = new MFPLogInfo(
                    this,
                    Assembly.GetExecutingAssembly().GetName().Name,
                    m_Configuration.AddressInfo.IPAddress,
                    commonLibrarySetting.LogInfo.OutputType,
                    commonLibrarySetting.LogInfo.OutputFolder,
                    commonLibrarySetting.LogInfo.MaxSize);

                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // The whole setting is written to the log as XML right after the context exists,
                // so the first traced entries show the configuration in use.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // Stored by reference, and only after the traces succeed;
                // InitDeviceCommunicationSetting reads it to forward log settings to the message
                // layer, so this method must run first for those settings to reach it.
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception ex) {
                // Any failure in the try block, including the construction of MFPLogInfo, is
                // turned into an SDKLibraryException, traced as fatal and thrown in place of the
                // original.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 対象のMFPの情報を指定します。
        /// </summary>
        /// <param name="deviceCommunicationSetting">通信に関する情報を指定します。</param>
        /// <exception cref="SDKLibraryArgumentNullException">deviceCommunicationSetting が null です。</exception>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting) {
            // Unlike InitCommonLibrarySetting, tracing starts before validation and uses whatever
            // log context exists at that point.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (deviceCommunicationSetting == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The caller's setting is traced before the fill-in, so the log shows what was
            // supplied, not the values finally stored.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // Working on a clone keeps the fill-in below from changing the caller's object; the
            // filled clone is what gets stored at the end.
            DeviceCommunicationSetting dcSetting = deviceCommunicationSetting.Clone();

            //デバイスディスクリプションの指定のパラメータを取得
            SetDeviceDescriptionParameter(ref dcSetting);

            //機能バージョンの取得
            m_FunctionVersionManager = new FunctionVersionManager(dcSetting.FunctionVersionSetting);

            // All four version-specific message managers are cleared first, so after a successful
            // switch only the one for the chosen version is set; a repeated call with another
            // version drops the previous one.
            if (m_Main1_0 != null)
                m_Main1_0 = null;
            if (m_Main1_1 != null)
                m_Main1_1 = null;
            if (m_Main3_5 != null)
                m_Main3_5 = null;
            if (m_Main4_0 != null)
                m_Main4_0 = null;

            //バージョンを判定してメッセージSDKのインスタンスと
            //処理シーケンスを初期化
            switch (m_FunctionVersionManager.Version) {
                // Each case follows the same order: build a version-specific address from the
                // stored IP and MAC, create the message manager, wrap it in that version's
                // sequence with the login setting, forward log settings if present, then apply the
                // converted communication setting.
                case FunctionVersionManager.EnumVersion.V1_0:
                    // メッセージSDK規格標準をインスタンス
                    OpenAPISDK.MessageOtherA1_0Library.IF.AddressInfoNS.AddressInfo msgAddressIno1_0 = new MessageOtherA1_0Library.IF.AddressInfoNS.AddressInfo();
                    msgAddressIno1_0.IPAddress = m_Configuration.AddressInfo.IPAddress;
                    msgAddressIno1_0.MacAddress = m_Configuration.AddressInfo.MacAddress;
                    m_Main1_0 = new OpenAPISDK.MessageOtherA1_0Library.MainControlManager(msgAddressIno1_0);

                    // The sequence receives the message manager instance, so later requests reach
                    // the device through m_SequenceManager rather than through m_Main1_0 directly.
                    m_SequenceManager = new V1_0.Sequence.Sequence(m_Main1_0, dcSetting.DeviceLoginSetting);

                    // Null here means InitCommonLibrarySetting has not been called, and then no
                    // log settings are forwarded to the message layer.
                    if (m_Configuration.CommonLibrarySetting != null) {
                        // メッセージSDK規格標準イベントハンドラ情報に設定
                        m_Main1_0.InitCommonLibrarySetting(new SequenceOtherALibrary.V1_0.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }

                    // メッセージSDK規格標準の通信設定
                    m_Main1_0.InitDeviceCommunicationSetting(new OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcSetting));

                    break;
                // Same steps as the V1_0 case, using the V1_1 message library, sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V1_1:
                    // メッセージSDK規格標準をインスタンス
                    OpenAPISDK.MessageOtherA1_1Library.IF.AddressInfoNS.AddressInfo msgAddressIno1_1 = new MessageOtherA1_1Library.IF.AddressInfoNS.AddressInfo();
                    msgAddressIno1_1.IPAddress = m_Configuration.AddressInfo.IPAddress;
                    msgAddressIno1_1.MacAddress = m_Configuration.AddressInfo.MacAddress;
                    m_Main1_1 = new OpenAPISDK.MessageOtherA1_1Library.MainControlManager(msgAddressIno1_1);

                    m_SequenceManager = new V1_1.Sequence.Sequence(m_Main1_1, dcSetting.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null) {
                        // メッセージSDK規格標準イベントハンドラ情報に設定
                        m_Main1_1.InitCommonLibrarySetting(new SequenceOtherALibrary.V1_1.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }

                    // メッセージSDK規格標準の通信設定
                    m_Main1_1.InitDeviceCommunicationSetting(new OpenAPISDK.SequenceOtherALibrary.V1_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcSetting));

                    break;
                // Same steps as the V1_0 case, using the V3_5 message library, sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V3_5:
                    // メッセージSDK規格標準をインスタンス
                    OpenAPISDK.MessageOtherA3_5Library.IF.AddressInfoNS.AddressInfo msgAddressIno3_5 = new MessageOtherA3_5Library.IF.AddressInfoNS.AddressInfo();
                    msgAddressIno3_5.IPAddress = m_Configuration.AddressInfo.IPAddress;
                    msgAddressIno3_5.MacAddress = m_Configuration.AddressInfo.MacAddress;
                    m_Main3_5 = new OpenAPISDK.MessageOtherA3_5Library.MainControlManager(msgAddressIno3_5);

                    m_SequenceManager = new V3_5.Sequence.Sequence(m_Main3_5, dcSetting.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null) {
                        // メッセージSDK規格標準イベントハンドラ情報に設定
                        m_Main3_5.InitCommonLibrarySetting(new SequenceOtherALibrary.V3_5.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }

                    // メッセージSDK規格標準の通信設定
                    m_Main3_5.InitDeviceCommunicationSetting(new OpenAPISDK.SequenceOtherALibrary.V3_5.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcSetting));

                    break;
                // Same steps as the V1_0 case, using the V4_0 message library, sequence and
                // converters.
                case FunctionVersionManager.EnumVersion.V4_0:
                    // メッセージSDK規格標準をインスタンス
                    OpenAPISDK.MessageOtherA4_0Library.IF.AddressInfoNS.AddressInfo msgAddressIno4_0 = new MessageOtherA4_0Library.IF.AddressInfoNS.AddressInfo();
                    msgAddressIno4_0.IPAddress = m_Configuration.AddressInfo.IPAddress;
                    msgAddressIno4_0.MacAddress = m_Configuration.AddressInfo.MacAddress;
                    m_Main4_0 = new OpenAPISDK.MessageOtherA4_0Library.MainControlManager(msgAddressIno4_0);

                    m_SequenceManager = new V4_0.Sequence.Sequence(m_Main4_0, dcSetting.DeviceLoginSetting);

                    if (m_Configuration.CommonLibrarySetting != null) {
                        // メッセージSDK規格標準イベントハンドラ情報に設定
                        m_Main4_0.InitCommonLibrarySetting(new SequenceOtherALibrary.V4_0.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
                    }

                    // メッセージSDK規格標準の通信設定
                    m_Main4_0.InitDeviceCommunicationSetting(new OpenAPISDK.SequenceOtherALibrary.V4_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcSetting));

                    break;
                default:
                    // A version outside the four handled cases ends here; because the assignment
                    // below is skipped, the previously stored communication setting stays in
                    // place.
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException("Specified function version is not supported.");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // Reached only after the selected branch finishes; exceptions from the message-layer
            // calls above propagate as thrown, because this method has no try block that converts
            // them.
            m_Configuration.DeviceCommunicationSetting = dcSetting;
        }
        /// <summary>
        /// デバイスディスクリプションから通信設定を取得する
        /// </summary>
        /// <param name="setting">device description設定情報</param>
        /// <returns>通信設定</returns>
        private DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(DeviceDescriptionSetting setting)
        {
            // The result starts from the fixed defaults below and is overwritten with values read
            // from the device description; failures while reading are caught and logged, and the
            // defaults are returned.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //通信設定初期値
            DeviceCommunicationSetting dcSetting = new DeviceCommunicationSetting();
            dcSetting.SendSetting = new SendSetting();
            // Defaults are timeout 5000, port 50001 and SSL off; SetDeviceDescriptionParameter
            // also applies the same timeout value when the caller leaves Timeout at 0.
            dcSetting.SendSetting.Timeout = 5000;
            dcSetting.SendSetting.Port = 50001;
            dcSetting.SendSetting.Ssl = false;
            dcSetting.SendSetting.OpenAPIVersion = new SequenceOtherALibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
            dcSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new SequenceOtherALibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
            // The default protocol version is "101"."0" with empty implement strings; these stay
            // unchanged if the description cannot be read or has no version list.
            dcSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
            dcSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            dcSetting.SendSetting.OpenAPIVersion.ImplementVersion = new SequenceOtherALibrary.IF.DeviceCommunicationSettingNS.ImplementVersion();
            dcSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
            dcSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";
            dcSetting.FunctionVersionSetting = new FunctionVersionSetting();
            dcSetting.FunctionVersionSetting.FunctionVersion = new SequenceOtherALibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The default function version is ApplicationType "200", Major "3", Minor "5" with an
            // empty Special; it is kept when the description lists no supported entry.
            dcSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "200";
            dcSetting.FunctionVersionSetting.FunctionVersion.Major = "3";
            dcSetting.FunctionVersionSetting.FunctionVersion.Minor = "5";
            dcSetting.FunctionVersionSetting.FunctionVersion.Special = "";

            ResultStatus result;

            try
            {

                DeviceDescription dc = new DeviceDescription();
                DeviceDescriptionManager ddc = new DeviceDescriptionManager();
                // GetDeviceDescription fills dc through the ref argument, and the returned status
                // decides whether dc is used at all.
                result = ddc.GetDeviceDescription(setting, ref dc);

                // Only a ResultStatusInfo of "1" with a non-null description is used; any other
                // result leaves every default in place.
                if (result.ResultStatusInfo == "1" && dc != null)
                {
                    SDKTrace.Trace(dc.XmlSerialize(), m_MFPLogInfo);

                    if (dc.Configuration != null)
                    {
                        if (dc.Configuration.OpenApiConfiguration != null)
                        {
                            // Port and SSL are overwritten only when the description has an
                            // OpenAPI configuration block; otherwise 50001 and false remain.
                            dcSetting.SendSetting.Port = dc.Configuration.OpenApiConfiguration.PortNo;
                            dcSetting.SendSetting.Ssl = dc.Configuration.OpenApiConfiguration.Ssl;
                        }
                        if (dc.Configuration.SupportVersionList != null && dc.Configuration.SupportVersionList.SupportVersion != null)
                        {
                            //プロトコルバージョンが最新のものを取る
                            OpenApiVersion max = new OpenApiVersion();
                            // The running maximum starts at 0.0, so any entry with a higher major,
                            // or the same major and a higher minor, replaces it; for example,
                            // entries 1.0, 2.1 and 2.0 end with 2.1. If every entry is 0.0,
                            // nothing replaces it, and its null ImplementVersion skips the
                            // implement copy below.
                            max.ProtocolVersion = new SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
                            max.ProtocolVersion.Major = 0;
                            max.ProtocolVersion.Minor = 0;
                            foreach (SupportVersion sv in dc.Configuration.SupportVersionList.SupportVersion)
                            {
                                // The comparison orders by Major, then Minor; on a tie the earlier
                                // entry is kept, because only a strictly greater version replaces
                                // max.
                                if (max.ProtocolVersion.Major < sv.OpenApiVersion.ProtocolVersion.Major
                                    || (max.ProtocolVersion.Major == sv.OpenApiVersion.ProtocolVersion.Major && max.ProtocolVersion.Minor < sv.OpenApiVersion.ProtocolVersion.Minor))
                                {
                                    // max now refers to the description's own object, so its
                                    // ImplementVersion is read exactly as the device reported it.
                                    max = sv.OpenApiVersion;
                                }
                            }
                            if (max.ProtocolVersion != null)
                            {
                                // The integer major and minor are written back as strings; for
                                // example, 2 and 1 become "2" and "1".
                                dcSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = max.ProtocolVersion.Major.ToString();
                                dcSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = max.ProtocolVersion.Minor.ToString();
                            }
                            // ImplementVersion is copied only when the chosen entry has one;
                            // otherwise Core and DeviceCustomize keep their empty-string defaults.
                            if (max.ImplementVersion != null)
                            {
                                dcSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = max.ImplementVersion.Core;
                                dcSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = max.ImplementVersion.DeviceCustomize;
                            }
                        }
                    }
                    // ArraySize is compared as a string, so only the literal "0" skips the
                    // function list.
                    if (dc.External != null && dc.External.FunctionInfoList != null && dc.External.FunctionInfoList.ArraySize != "0")
                    {
                        FunctionInfo max = null;
                        foreach (FunctionInfo fi in dc.External.FunctionInfoList.FunctionInfo)
                        {
                            // Entries rejected by FunctionVersionManager are ignored whatever
                            // their numbers, so the highest supported entry wins, not the highest
                            // listed one.
                            if (FunctionVersionManager.IsSupportedFunctionVersion(fi))
                            {
                                if (max == null)
                                {
                                    max = fi;
                                }
                                else if (fi.FunctionVersion.Major > max.FunctionVersion.Major)
                                {
                                    // Same ordering as for the protocol version: a higher major
                                    // wins, then a higher minor with an equal major, and ties keep
                                    // the earlier entry; for example, supported entries 3.5 and
                                    // 4.0 give 4.0.
                                    max = fi;
                                }
                                else if (fi.FunctionVersion.Major == max.FunctionVersion.Major && fi.FunctionVersion.Minor > max.FunctionVersion.Minor)
                                {
                                    max = fi;
                                }
                            }
                        }
                        if (max != null)
                        {
                            // ApplicationType comes from the entry's Type and Special is reset to
                            // empty, so all four defaults are replaced together.
                            dcSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = max.Type.ToString();
                            dcSetting.FunctionVersionSetting.FunctionVersion.Major = max.FunctionVersion.Major.ToString();
                            dcSetting.FunctionVersionSetting.FunctionVersion.Minor = max.FunctionVersion.Minor.ToString();
                            dcSetting.FunctionVersionSetting.FunctionVersion.Special = "";
                        }
                    }
                }
            }
            catch
            {
                // Any exception during the fetch or the parsing, such as a missing nested object,
                // is swallowed after a fatal trace; values overwritten before the failure are
                // kept, so the result can mix device values and defaults.
                string message = "GetDeviceCommunicationSettingByDeviceDescription Error";
                SDKTrace.Fatal(message, m_MFPLogInfo);
            }

            // SendSetting, OpenAPIVersion, ProtocolVersion, ImplementVersion,
            // FunctionVersionSetting and FunctionVersion are all created above and never replaced,
            // so SetDeviceDescriptionParameter dereferences them without null checks.
            return dcSetting;
        }

        /// <summary>
        /// デバイスディスクリプションから取得したパラメータをセットする
        /// </summary>
        /// <param name="deviceCommunicationSetting">元になる設定情報</param>
        private void SetDeviceDescriptionParameter(ref DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // The ref argument is the clone made by InitDeviceCommunicationSetting, and its
            // members are modified in place.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //デバイスディスクリプションから取得した内容。通信設定の各値がうまくセットされていない場合に、取得した値で上書きする。
            DeviceCommunicationSetting deviceInfo = null;

            DeviceDescriptionSetting setting = new DeviceDescriptionSetting();
            // The IP is read through the AddressInfo property, which returns a clone of the stored
            // address; the description request uses no proxy unless the condition below enables
            // one.
            setting.IPAddress = AddressInfo.IPAddress;
            setting.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            setting.ProxySetting.Enable = false;

            // The proxy is passed on only when it is enabled and has an address; credentials are
            // added only when both the user name and the password are non-empty, so a user name
            // alone gives a proxy without credentials.
            if (deviceCommunicationSetting.SendSetting != null && deviceCommunicationSetting.SendSetting.ProxySetting != null
                && deviceCommunicationSetting.SendSetting.ProxySetting.Enable == true && deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress != null)
            {
                setting.ProxySetting.Enable = true;
                setting.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
                if (deviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null
                    && String.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName) == false && String.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password) == false)
                {
                    setting.ProxySetting.Credentials = deviceCommunicationSetting.SendSetting.ProxySetting.Credentials;
                }
            }

            //送信設定
            if (deviceCommunicationSetting.SendSetting == null)
            {
                // Every missing value fetches the description only while deviceInfo is still null,
                // so at most one description request is made per call, and none if nothing is
                // missing.
                if (deviceInfo == null)
                {
                    deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                }
                // The whole SendSetting built from the description, including its defaults, takes
                // the place of the missing one.
                deviceCommunicationSetting.SendSetting = deviceInfo.SendSetting;
            }
            else
            {
                // Port 0 and Timeout 0 count as unset; for example, a caller giving Port 0,
                // Timeout 0 and a complete OpenAPIVersion gets the device's OpenAPI port (or 50001
                // if it could not be read) and a timeout of 5000, with one description request.
                if (deviceCommunicationSetting.SendSetting.Port == 0)
                {
                    if (deviceInfo == null)
                    {
                        deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    deviceCommunicationSetting.SendSetting.Port = deviceInfo.SendSetting.Port;
                }
                if (deviceCommunicationSetting.SendSetting.Timeout == 0)
                {
                    // Timeout is filled with a constant and never from the description, so a
                    // missing timeout does not cause a fetch.
                    deviceCommunicationSetting.SendSetting.Timeout = 5000;
                }
                // When OpenAPIVersion is present, its ImplementVersion is left as the caller gave
                // it; only the missing protocol parts are filled.
                if (deviceCommunicationSetting.SendSetting.OpenAPIVersion == null)
                {
                    if (deviceInfo == null)
                    {
                        deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion = deviceInfo.SendSetting.OpenAPIVersion;
                }
                else if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion == null)
                {
                    if (deviceInfo == null)
                    {
                        deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = deviceInfo.SendSetting.OpenAPIVersion.ProtocolVersion;
                }
                else
                {
                    // Major and Minor are checked separately, so a caller can set one and take the
                    // other from the device; an empty string counts as set.
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major == null)
                    {
                        if (deviceInfo == null)
                        {
                            deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = deviceInfo.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
                    }
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor == null)
                    {
                        if (deviceInfo == null)
                        {
                            deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = deviceInfo.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
                    }
                }
            }
            //機能バージョンの取得
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                if (deviceInfo == null)
                {
                    deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                }
                // The function version is replaced at the outermost level that is missing, and
                // inside a present FunctionVersion each of ApplicationType, Major, Minor and
                // Special is filled on its own when null.
                deviceCommunicationSetting.FunctionVersionSetting = deviceInfo.FunctionVersionSetting;
            }
            else
            {
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
                {
                    if (deviceInfo == null)
                    {
                        deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = deviceInfo.FunctionVersionSetting.FunctionVersion;
                }
                else
                {
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
                    {
                        if (deviceInfo == null)
                        {
                            deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = deviceInfo.FunctionVersionSetting.FunctionVersion.ApplicationType;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
                    {
                        if (deviceInfo == null)
                        {
                            deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = deviceInfo.FunctionVersionSetting.FunctionVersion.Major;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
                    {
                        if (deviceInfo == null)
                        {
                            deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = deviceInfo.FunctionVersionSetting.FunctionVersion.Minor;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
                    {
                        if (deviceInfo == null)
                        {
                            deviceInfo = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = deviceInfo.FunctionVersionSetting.FunctionVersion.Special;
                    }
                }
            }
        }

        /// <summary>
        /// 指定された機能バージョンが動作対象かどうかを確認します。
        /// </summary>
        /// <param name="version">機能バージョン情報を指定します。</param>
        /// <returns>動作対象の場合はtrue、動作対象外の場合はfalseを返却します。</returns>
        /// <exception cref="SDKLibraryArgumentNullException">version が null です。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">version.ApplicationType が null です。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">version.Major が null です。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">version.Minor が null です。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">version.Special が null です。</exception>
        public bool IsSupportedFunctionVersion(SequenceOtherALibrary.IF.Common.FunctionVersionNS.FunctionVersion version) {
            // Every field is required, including Special, even though it does not appear in the
            // logged text; the checks run in field order, so the first null field names the
            // exception.
            if (version == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("version");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.ApplicationType == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("version.ApplicationType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.Major == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("version.Major");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.Minor == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("version.Minor");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (version.Special == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("version.Special");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            string message = String.Format(
                "The Specified Function Version is {0}-{1}.{2}.",
                version.ApplicationType,
                version.Major,
                version.Minor);
            SDKTrace.Trace(message, m_MFPLogInfo);

            // The decision is delegated to the static FunctionVersionManager check, so this method
            // needs no earlier InitDeviceCommunicationSetting call and does not use
            // m_FunctionVersionManager.
            bool isSupported = FunctionVersionManager.IsSupportedFunctionVersion(version);

            if (isSupported) {
                SDKTrace.Trace("Specified version is supported.", m_MFPLogInfo);
            }
            else {
                SDKTrace.Trace("Specified version is not supported.", m_MFPLogInfo);
            }

            return isSupported;
        }

        /// <summary>
        /// 指定された機能バージョンが動作対象かどうかを確認します。
        /// </summary>
        /// <param name="info">機能バージョン情報等を指定します。</param>
        /// <returns>動作対象の場合はtrue、動作対象外の場合はfalseを返却します。</returns>
        /// <exception cref="SDKLibraryArgumentNullException">info が null です。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">info.FunctionVersion が null です。</exception>
        public bool IsSupportedFunctionVersion(SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info) {
            // This overload only requires the FunctionVersion object; Type is logged as given,
            // without a check.
            if (info == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("info");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (info.FunctionVersion == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("info.FunctionVersion");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            string message = String.Format(
                "The Specified Function Version is {0}-{1}.{2}.",
                info.Type,
                info.FunctionVersion.Major,
                info.FunctionVersion.Minor);
            SDKTrace.Trace(message, m_MFPLogInfo);

            // This is the same static check that filters entries when the highest function version
            // is chosen from the device description.
            bool isSupported = FunctionVersionManager.IsSupportedFunctionVersion(info);

            if (isSupported) {
                SDKTrace.Trace("Specified version is supported.", m_MFPLogInfo);
            }
            else {
                SDKTrace.Trace("Specified version is not supported.", m_MFPLogInfo);
            }

            return isSupported;
        }

        #endregion Init

        #region Control
        
        /// <summary>
        /// 複合機からデバイス情報を取得します
        /// </summary>
        /// <returns>ステータス情報</returns>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていません。InitDeviceCommunicationSetting メソッドでデバイスの情報を設定してからこのメソッドを呼び出してください。</exception>
        public StatusInfo GetDeviceInfo() {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // m_SequenceManager is set only by InitDeviceCommunicationSetting, so this guard
            // enforces the required call order; Confirm and GetCounterData open with the same
            // guard.
            if (m_SequenceManager == null) {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try {
                // A fresh DeviceInfo is filled by the sequence, and the stored copy is replaced
                // only when TotalStatus is "1", so a call with any other status keeps the
                // previously stored device info.
                DeviceInfo deviceInfo = new DeviceInfo();
                StatusInfo ret = m_SequenceManager.GetDeviceInfo(ref deviceInfo);

                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                if (ret.TotalStatus == "1") {
                    SDKTrace.Trace(deviceInfo.XmlSerialize(), m_MFPLogInfo);
                    
                    // 取得したデバイス情報を保持します
                    m_Configuration.DeviceInfo = deviceInfo.Clone();
                }

                return ret;
            }
            catch (Exception ex) {
                // Exceptions from the sequence are converted to SDKLibraryException and traced;
                // the guard exception above is thrown outside the try block, so it is not
                // converted.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// confirm要求を実行します
        /// </summary>
        /// <param name="inputData">入力＠を指定します</param>
        /// <param name="outputData">出力＠が入ります</param>
        /// <returns>ステータス情報</returns>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていません。InitDeviceCommunicationSetting メソッドでデバイスの情報を設定してからこのメソッドを呼び出してください。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">入力＠が null です。</exception>
        public StatusInfo Confirm(ReqConfirm inputData, ref ResConfirm outputData) {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (m_SequenceManager == null) {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // Only inputData is checked; outputData is passed by ref to the sequence, which fills
            // it or replaces it.
            if (inputData == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The request is traced before it is sent, so the log keeps the input even when the
            // call throws.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try {
                StatusInfo ret = m_SequenceManager.Confirm(inputData, ref outputData);

                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                // The output is traced only when TotalStatus is "1"; unlike GetDeviceInfo, nothing
                // is kept in m_Configuration.
                if (ret.TotalStatus == "1") {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return ret;
            }
            catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 複合機から各カウンタ情報を取得します。
        /// </summary>
        /// <param name="inputData">入力＠が入ります</param>
        /// <param name="outputData">出力＠が入ります</param>
        /// <returns>ステータス情報</returns>
        /// <exception cref="SDKLibraryInvalidOperationException">InitDeviceCommunicationSetting メソッドが呼び出されていません。InitDeviceCommunicationSetting メソッドでデバイスの情報を設定してからこのメソッドを呼び出してください。</exception>
        /// <exception cref="SDKLibraryArgumentNullException">入力＠が null です。</exception>
        public StatusInfo GetCounterData(ReqGetCounterData inputData, ref ResGetCounterData outputData) {
            // Same flow as Confirm: guard, input check, traces, delegation and exception
            // conversion; counter results are returned only through outputData.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (m_SequenceManager == null) {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null) {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try {
                StatusInfo ret = m_SequenceManager.GetCounterData(inputData, ref outputData);
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                if (ret.TotalStatus == "1") {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return ret;
            }
            catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        #endregion Control

        #endregion Method

        #region Property
        /// <summary>
        /// 対象とするMFPの情報を取得します。
        /// </summary>
        public AddressInfo AddressInfo {
            get {
                // Each property returns a clone, so callers cannot change the stored configuration
                // through it; this one is non-null after either public constructor.
                if (m_Configuration.AddressInfo != null) return m_Configuration.AddressInfo.Clone();
                else return null;
            }
        }

        /// <summary>
        /// ライブラリ内部で使用するログ出力の設定を取得します。
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting {
            get {
                // Null until InitCommonLibrarySetting has passed its traces and stored the
                // setting.
                if (m_Configuration.CommonLibrarySetting != null) return m_Configuration.CommonLibrarySetting.Clone();
                else return null;
            }
        }

        /// <summary>
        /// 対象のMFPの情報を取得します。
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting {
            get {
                // Null until InitDeviceCommunicationSetting completes; it returns the filled-in
                // values, not the caller's original object.
                if (m_Configuration.DeviceCommunicationSetting != null) return m_Configuration.DeviceCommunicationSetting.Clone();
                else return null;
            }
        }

        /// <summary>
        /// 対象のMFPのデバイス情報を取得します。
        /// </summary>
        public DeviceInfo DeviceInfo {
            get {
                // Null until a GetDeviceInfo call returns a TotalStatus of "1".
                if (m_Configuration.DeviceInfo != null) return m_Configuration.DeviceInfo.Clone();
                else return null;
            }
        }

        #endregion Property
    }
}
