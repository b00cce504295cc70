/*
 * Builds a ready-to-use MainControlManager for each supported version of the MessageScan and
 * MessageScanBrowser libraries, all fed from this manager's shared configuration. Every factory
 * takes the same path: it traces its own name, copies the IP and MAC address from
 * m_Configuration.AddressInfo into that version's own AddressInfo type, constructs the library
 * with it, applies the common library setting through the matching version's converter only when
 * one is configured, and then applies the caller's device communication setting through that
 * version's converter. m_Configuration is only read here, so every version is fed from the same
 * values, while the device communication setting comes in per call as dcs. There are fifteen
 * MessageScan factories and three MessageScanBrowser factories. The 2.x factories create converter
 * objects and call ToMessage on them, while the later ones call ToMessage on the converter types
 * directly; the steps and their order are otherwise the same.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    public partial class MainControlManager : IDisposable
    {
        #region メソッド

        #region MessageScan

        #region Version2.0

        /// <summary>
        /// MessageScan_2.0ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_2.0ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan2_0Library.MainControlManager CreateMessageScan2_0Library(
            DeviceCommunicationSetting dcs)
        {
            // GetCurrentMethod().Name returns this method's own name, so the traced text reads
            // "Call CreateMessageScan2_0Library Method"; m_MFPLogInfo is passed to SDKTrace.Trace
            // as its second argument, the same way in every factory here.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The AddressInfo type lives in the 2.0 library's own IF namespace, so each factory
            // has to build its own version-specific instance even though the same two values are
            // filled in.
            MessageScan2_0Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan2_0Library.IF.AddressInfoNS.AddressInfo();
            // m_Configuration.AddressInfo is dereferenced without a check, so a null value throws
            // a NullReferenceException here, before any library object exists.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            // Only IP and MAC address are copied; any other members of this AddressInfo keep the
            // values new AddressInfo() gave them.
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // The name is qualified with MessageScan2_0Library because a bare MainControlManager
            // inside this partial class would mean the enclosing SequenceScanLibrary class itself;
            // the qualified form resolves through the enclosing DRADEVIO.OpenAPISDK namespace.
            MessageScan2_0Library.MainControlManager messageScanLibrary
                = new MessageScan2_0Library.MainControlManager(addressinfo);

            // The common library setting is optional: when it is null, InitCommonLibrarySetting is
            // skipped and the library keeps the common setting it was constructed with, while
            // device communication is still initialized below.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // In the 2.x factories the converter is an object created for this one call; its
                // ToMessage turns the configuration's common setting into the argument the 2.0
                // InitCommonLibrarySetting takes.
                MessageScan.V2_0.Convert.InitCommonLibrarySettingParameter initCommonLibrarySettingParameter
                    = new MessageScan.V2_0.Convert.InitCommonLibrarySettingParameter();

                // The common setting is applied before the device communication setting, and every
                // factory in this class keeps that order.
                messageScanLibrary.InitCommonLibrarySetting(
                    initCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Unlike the common setting, device communication is set up unconditionally, and from
            // the dcs argument the caller passes rather than from m_Configuration.
            MessageScan.V2_0.Convert.InitDeviceCommunicationSettingParameter initDeviceCommunicationSettingParameter
                = new MessageScan.V2_0.Convert.InitDeviceCommunicationSettingParameter();

            // dcs reaches ToMessage without a null check in this method; what a null value does is
            // up to the converter.
            messageScanLibrary.InitDeviceCommunicationSetting(
                initDeviceCommunicationSettingParameter.ToMessage(dcs));

            // The library is a new instance that this method keeps no reference to, so the caller
            // owns it from here on.
            return messageScanLibrary;
        }
        #endregion Version2.0

        #region Version2.1

        /// <summary>
        /// MessageScan_2.1ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_2.1ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan2_1Library.MainControlManager CreateMessageScan2_1Library(
            DeviceCommunicationSetting dcs)
        {
            // Same trace step as the 2.0 factory; the logged method name here is
            // CreateMessageScan2_1Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A 2.1-specific AddressInfo, distinct from the 2.0 type, because the 2.1 constructor
            // below is given this version's own type.
            MessageScan2_1Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan2_1Library.IF.AddressInfoNS.AddressInfo();
            // Both address values are read from m_Configuration at the moment this factory runs.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // The library must exist before either Init call, since both are instance methods on
            // it.
            MessageScan2_1Library.MainControlManager messageScanLibrary
                = new MessageScan2_1Library.MainControlManager(addressinfo);

            // Optional step, as in every factory: a null CommonLibrarySetting means no
            // InitCommonLibrarySetting call at all.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The converter's namespace (V2_1) matches the library's (MessageScan2_1Library);
                // adding or changing a version means changing both together.
                MessageScan.V2_1.Convert.InitCommonLibrarySettingParameter initCommonLibrarySettingParameter
                    = new MessageScan.V2_1.Convert.InitCommonLibrarySettingParameter();

                messageScanLibrary.InitCommonLibrarySetting(
                    initCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // A second, separate converter instance is created for the device setting rather than
            // reusing the common-setting one.
            MessageScan.V2_1.Convert.InitDeviceCommunicationSettingParameter initDeviceCommunicationSettingParameter
                = new MessageScan.V2_1.Convert.InitDeviceCommunicationSettingParameter();

            messageScanLibrary.InitDeviceCommunicationSetting(
                initDeviceCommunicationSettingParameter.ToMessage(dcs));

            // No exception is caught in this method, so if either Init call throws, the failure
            // reaches the caller and the half-initialized library is never returned.
            return messageScanLibrary;
        }
        #endregion Version2.1

        #region Version2.2

        /// <summary>
        /// MessageScan_2.2ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_2.2ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan2_2Library.MainControlManager CreateMessageScan2_2Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace step identical to the other factories, logging CreateMessageScan2_2Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Version 2.2 AddressInfo, filled with the same IP and MAC values that every other
            // version receives.
            MessageScan2_2Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan2_2Library.IF.AddressInfoNS.AddressInfo();
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            MessageScan2_2Library.MainControlManager messageScanLibrary
                = new MessageScan2_2Library.MainControlManager(addressinfo);

            // With a non-null common setting the library gets three inputs (address, common
            // setting, device communication); with null it gets only address and device
            // communication.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Last of the factories that instantiate a converter object; from 3.0 on ToMessage
                // is called on the type.
                MessageScan.V2_2.Convert.InitCommonLibrarySettingParameter initCommonLibrarySettingParameter
                    = new MessageScan.V2_2.Convert.InitCommonLibrarySettingParameter();

                messageScanLibrary.InitCommonLibrarySetting(
                    initCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // The device communication converter comes from the same V2_2 namespace as the
            // common-setting converter just above.
            MessageScan.V2_2.Convert.InitDeviceCommunicationSettingParameter initDeviceCommunicationSettingParameter
                = new MessageScan.V2_2.Convert.InitDeviceCommunicationSettingParameter();

            messageScanLibrary.InitDeviceCommunicationSetting(
                initDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returned after both Init steps have run, or after just the device one when no common
            // setting is configured.
            return messageScanLibrary;
        }
        #endregion Version2.2

        #region Version3.0

        /// <summary>
        /// MessageScan_3.0ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_3.0ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan3_0Library.MainControlManager CreateMessageScan3_0Library(
            DeviceCommunicationSetting dcs)
        {
            // From this version on, the trace is followed directly by setup with static
            // converters; the traced name is CreateMessageScan3_0Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan3_0Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan3_0Library.IF.AddressInfoNS.AddressInfo();
            // Same two address values as every other version; a null m_Configuration.AddressInfo
            // throws here as well.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            // The MAC address is copied next to the IP address; neither value is checked or
            // reformatted by this method.
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan3_0Library.MainControlManager messageScanLibrary
                = new MessageScan3_0Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // ToMessage is called on the V3_0 converter type directly, with no converter
                // object; the null check above keeps a null common setting from reaching it.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V3_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V3_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Both Init steps run in the same order as in the 2.x factories; only the way the
            // converters are called differs.
            return messageScanLibrary;
        }
        #endregion Version3.0

        #region Version3.1

        /// <summary>
        /// MessageScan_3.1ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_3.1ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan3_1Library.MainControlManager CreateMessageScan3_1Library(
            DeviceCommunicationSetting dcs)
        {
            // Traces CreateMessageScan3_1Library before any library object is built, so the trace
            // appears even if a later step throws.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan3_1Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan3_1Library.IF.AddressInfoNS.AddressInfo();
            // Address values for the 3.1 library come from the same shared configuration as for
            // all other versions.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan3_1Library.MainControlManager messageScanLibrary
                = new MessageScan3_1Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // V3_1 converter paired with the 3.1 library; the common setting is applied only
                // when one is configured.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V3_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V3_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Fresh 3.1 library, owned by the caller; nothing in this class keeps a reference to
            // it from this method.
            return messageScanLibrary;
        }
        #endregion Version3.1

        #region Version3.5

        /// <summary>
        /// MessageScan_3.5ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_3.5ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan3_5Library.MainControlManager CreateMessageScan3_5Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan3_5Library; this MessageScan 3.5 factory is separate from
            // the MessageScanBrowser 3.5 factory at the end of the class.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan3_5Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan3_5Library.IF.AddressInfoNS.AddressInfo();
            // MessageScan3_5Library has its own AddressInfo type, not the one used by
            // MessageScanBrowser3_5Library.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan3_5Library.MainControlManager messageScanLibrary
                = new MessageScan3_5Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Uses MessageScan.V3_5 converters, not MessageScanBrowser.V3_5, even though the
                // version number is the same.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returns the MessageScan 3.5 library after the device communication setting from dcs
            // has been applied.
            return messageScanLibrary;
        }
        #endregion Version3.5

        #region Version3.6

        /// <summary>
        /// MessageScan_3.6ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_3.6ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan3_6Library.MainControlManager CreateMessageScan3_6Library(
            DeviceCommunicationSetting dcs)
        {
            // Same trace-then-build sequence as the 3.5 factory, logging
            // CreateMessageScan3_6Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan3_6Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan3_6Library.IF.AddressInfoNS.AddressInfo();
            // 3.6 address object, filled from m_Configuration.AddressInfo like all others.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan3_6Library.MainControlManager messageScanLibrary
                = new MessageScan3_6Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // V3_6 static conversion of the shared common setting, skipped when that setting
                // is null.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Ready 3.6 library; any exception from its Init calls has already reached the caller
            // instead of this return.
            return messageScanLibrary;
        }

        #endregion Version3.6

        #region Version3.7

        /// <summary>
        /// MessageScan_3.7ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_3.7ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan3_7Library.MainControlManager CreateMessageScan3_7Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan3_7Library, the last 3.x MessageScan factory.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan3_7Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan3_7Library.IF.AddressInfoNS.AddressInfo();
            // Version 3.7 address type filled with the shared IP and MAC address.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan3_7Library.MainControlManager messageScanLibrary
                = new MessageScan3_7Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Common setting goes through the V3_7 converter before the device setting, the
                // order every factory keeps.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V3_7.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V3_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // The caller receives the 3.7 library with both settings applied, or only the device
            // one when no common setting is configured.
            return messageScanLibrary;
        }

        #endregion Version3.7

        #region Version4.0

        /// <summary>
        /// MessageScan_4.0ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_4.0ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan4_0Library.MainControlManager CreateMessageScan4_0Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan4_0Library; the 4.x factories follow the same steps as
            // the 3.x ones.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan4_0Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan4_0Library.IF.AddressInfoNS.AddressInfo();
            // IP and MAC from the shared configuration go into the 4.0 library's AddressInfo.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan4_0Library.MainControlManager messageScanLibrary
                = new MessageScan4_0Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // V4_0 converter for the common setting, called only when that setting is present.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // New 4.0 library handed to the caller, who owns it from here on.
            return messageScanLibrary;
        }

        #endregion Version4.0

        #region Version4.5

        /// <summary>
        /// MessageScan_4.5ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_4.5ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager CreateMessageScan4_5Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan4_5Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan4_5Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan4_5Library.IF.AddressInfoNS.AddressInfo();
            // Address object for 4.5, filled with the two values shared across every version.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan4_5Library.MainControlManager messageScanLibrary
                = new MessageScan4_5Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The common setting is converted with V4_5 and applied before the device
                // communication setting.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returns the 4.5 library; the dcs-based device setting is the part that can differ
            // from one call to the next.
            return messageScanLibrary;
        }
        #endregion Version4.5

        #region Version4.6

        /// <summary>
        /// MessageScan_4.6ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_4.6ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan4_6Library.MainControlManager CreateMessageScan4_6Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan4_6Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan4_6Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan4_6Library.IF.AddressInfoNS.AddressInfo();
            // 4.6-specific AddressInfo, built the same way as in every other version.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan4_6Library.MainControlManager messageScanLibrary
                = new MessageScan4_6Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // V4_6 conversion of the shared common setting; skipped entirely when it is null.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returns the initialized 4.6 library to the caller.
            return messageScanLibrary;
        }

        #endregion Version4.6

        #region Version4.8

        /// <summary>
        /// MessageScan_4.8ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_4.8ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan4_8Library.MainControlManager CreateMessageScan4_8Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan4_8Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan4_8Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan4_8Library.IF.AddressInfoNS.AddressInfo();
            // IP and MAC copied into the 4.8 address type from m_Configuration.AddressInfo.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan4_8Library.MainControlManager messageScanLibrary
                = new MessageScan4_8Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // Common setting converted by the V4_8 converter and applied only when configured.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // New 4.8 library, with the device setting from dcs already applied.
            return messageScanLibrary;
        }

        #endregion Version4.8

        #region Version4.9

        /// <summary>
        /// MessageScan_4.9ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_4.9ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan4_9Library.MainControlManager CreateMessageScan4_9Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan4_9Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan4_9Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan4_9Library.IF.AddressInfoNS.AddressInfo();
            // Same two shared address values placed into the 4.9 AddressInfo.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan4_9Library.MainControlManager messageScanLibrary
                = new MessageScan4_9Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // V4_9 converter paired with the 4.9 library for the optional common setting.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returns the 4.9 library; this method keeps no reference to it.
            return messageScanLibrary;
        }

        #endregion Version4.9

        #region Version4.10

        /// <summary>
        /// MessageScan_4.10ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_4.10ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan4_10Library.MainControlManager CreateMessageScan4_10Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan4_10Library; the version suffix in names and namespaces
            // is 4_10, so it does not clash with 4_1.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan4_10Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan4_10Library.IF.AddressInfoNS.AddressInfo();
            // Address values for 4.10 come from the same shared configuration.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan4_10Library.MainControlManager messageScanLibrary
                = new MessageScan4_10Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // V4_10 conversion of the common setting, applied before the device setting when
                // present.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Ready 4.10 library returned to the caller.
            return messageScanLibrary;
        }

        #endregion Version4.10

        #region Version4.12

        /// <summary>
        /// MessageScan_4.12ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScan_4.12ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScan4_12Library.MainControlManager CreateMessageScan4_12Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScan4_12Library, the last of the MessageScan factories.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScan4_12Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScan4_12Library.IF.AddressInfoNS.AddressInfo();
            // IP and MAC copied into the 4.12 AddressInfo.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScan4_12Library.MainControlManager messageScanLibrary
                = new MessageScan4_12Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // V4_12 converter for the optional common setting.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScan.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScan.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returns the 4.12 library after its device communication setting has been applied.
            return messageScanLibrary;
        }
        #endregion Version4.12
        #endregion MessageScan
        #region MessageScanBrowser
        #region Version1.0
        /// <summary>
        /// MessageScanBrowser_1.0ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScanBrowser_1.0ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.MainControlManager CreateMessageScanBrowser1_0Library(
            DeviceCommunicationSetting dcs)
        {
            // The MessageScanBrowser factories trace, build and initialize the same way, using
            // MessageScanBrowser1_0Library types and MessageScanBrowser converters; the name
            // logged is CreateMessageScanBrowser1_0Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScanBrowser1_0Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser1_0Library.IF.AddressInfoNS.AddressInfo();
            // The browser library gets the same IP and MAC address as the MessageScan libraries,
            // from m_Configuration.AddressInfo.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScanBrowser1_0Library.MainControlManager messageScanLibrary
                = new MessageScanBrowser1_0Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // The common setting is converted with MessageScanBrowser.V1_0, not a MessageScan
                // converter, and only when it is configured.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V1_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V1_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // The variable keeps the name messageScanLibrary, but it holds a browser 1.0 library,
            // which the caller now owns.
            return messageScanLibrary;
        }
        #endregion Version1.0
        #region Version1.1
        /// <summary>
        /// MessageScanBrowser_1.1ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScanBrowser_1.1ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.MainControlManager CreateMessageScanBrowser1_1Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScanBrowser1_1Library.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScanBrowser1_1Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser1_1Library.IF.AddressInfoNS.AddressInfo();
            // Browser 1.1 AddressInfo filled with the shared IP and MAC address.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScanBrowser1_1Library.MainControlManager messageScanLibrary
                = new MessageScanBrowser1_1Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // MessageScanBrowser.V1_1 converter applies the common setting when one is
                // configured, before the device setting.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V1_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V1_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returns the browser 1.1 library with its device communication setting from dcs
            // applied.
            return messageScanLibrary;
        }
        #endregion Version1.1
        #region Version3.5
        /// <summary>
        /// MessageScanBrowser_3.5ライブラリを生成する
        /// </summary>
        /// <param name="dcs">装置通信設定</param>
        /// <returns>MessageScanBrowser_3.5ライブラリ</returns>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.MainControlManager CreateMessageScanBrowser3_5Library(
            DeviceCommunicationSetting dcs)
        {
            // Trace for CreateMessageScanBrowser3_5Library, a separate path from the MessageScan
            // 3.5 factory despite the same version number.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Get AddressInfo
            MessageScanBrowser3_5Library.IF.AddressInfoNS.AddressInfo addressinfo = new MessageScanBrowser3_5Library.IF.AddressInfoNS.AddressInfo();
            // The browser 3.5 library gets its own AddressInfo type, filled with the same shared
            // values.
            addressinfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
            addressinfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

            // Create MessageScanLibrary
            MessageScanBrowser3_5Library.MainControlManager messageScanLibrary
                = new MessageScanBrowser3_5Library.MainControlManager(addressinfo);

            // Set CommonLibrarySetting
            if (m_Configuration.CommonLibrarySetting != null)
            {
                // MessageScanBrowser.V3_5 converter, distinct from MessageScan.V3_5, for the
                // optional common setting.
                messageScanLibrary.InitCommonLibrarySetting(
                    MessageScanBrowser.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Set Device Communication Setting
            messageScanLibrary.InitDeviceCommunicationSetting(
                MessageScanBrowser.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // Returns the browser 3.5 library, fully initialized and owned by the caller.
            return messageScanLibrary;
        }
        #endregion Version3.5
        #endregion MessageScanBrowser

        #endregion メソッド
    }
}
