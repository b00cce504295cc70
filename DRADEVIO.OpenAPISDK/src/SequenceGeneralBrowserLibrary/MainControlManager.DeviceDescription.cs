/*
 * Builds version-specific message-layer MainControlManager instances and fills gaps in a caller's
 * DeviceCommunicationSetting from the device description. Each Create method copies the IP and MAC
 * from m_Configuration.AddressInfo into that version's own AddressInfo type. It then passes the
 * raw send delay, applies the common library setting when one exists, and finally hands over the
 * converted device communication setting. SetDeviceDescriptionParameter checks the caller's
 * setting field by field and, for anything missing, calls
 * GetDeviceCommunicationSettingByDeviceDescription at most once per call. That method returns a
 * setting built from built-in defaults overridden by what the device reports. It may also write a
 * MAC address into m_Configuration, which the Create methods read whenever they build address info
 * afterwards.
 */
using System;
using System.Reflection;
using MsgBrowser = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using MsgBrowser4_8 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library;
using MsgBrowser4_9 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library;
using MsgBrowser4_10 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library;
using MsgBrowser4_12 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using MsgBrowser4_13 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// MainControlManager for GeneralBrowser(V4.0) system
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region Message MainControlManager caller

        /// <summary>
        /// Create Message MainControlManager for General Broweser version 4_6
        /// </summary>
        /// <param name="dcs">Device communication setting</param>
        /// <returns>Message MainControlManager for General Broweser</returns>
        private MsgBrowser.MainControlManager CreateMessageGeneralBrowser4_6Library(
            DeviceCommunicationSetting dcs
            )
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The 4_6 manager's constructor takes the 4_6 AddressInfo type, so a fresh one is
            // filled here. IP and MAC come from the shared m_Configuration, so a MAC that
            // GetDeviceCommunicationSettingByDeviceDescription filled in earlier is carried into
            // the new manager.
            MsgBrowser.IF.AddressInfoNS.AddressInfo addressInfo = new MsgBrowser.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            MsgBrowser.MainControlManager mainManager = new MsgBrowser.MainControlManager(addressInfo);
            // Every version gets the same m_SendToRawDelayTime value; no per-version adjustment is
            // made.
            mainManager.SendToRawDelayTime = m_SendToRawDelayTime;

            // The common library setting is optional. When it is null, InitCommonLibrarySetting is
            // not called at all, and only the device communication setting below is initialised.
            if (this.m_Configuration.CommonLibrarySetting != null) {
                mainManager.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        this.m_Configuration.CommonLibrarySetting
                    )
                );
            }
            // Always called, after the optional common setting. dcs is converted as given and
            // nothing is filled in here, so any missing port or version must be supplied
            // beforehand, which is what SetDeviceDescriptionParameter does.
            mainManager.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
                    dcs
                )
            );

            //return
            return mainManager;
        }

        /// <summary>
        /// Create Message MainControlManager for General Broweser version 4_8
        /// </summary>
        /// <param name="dcs">Device communication setting</param>
        /// <returns>Message MainControlManager for General Broweser</returns>
        private MsgBrowser4_8.MainControlManager CreateMessageGeneralBrowser4_8Library(
            DeviceCommunicationSetting dcs
            )
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same sequence as the 4_6 method but with 4_8 types and the V4_8 converters. The
            // creation paths are separate copies, so a change to the steps in one version is not
            // picked up by the others.
            MsgBrowser4_8.IF.AddressInfoNS.AddressInfo addressInfo = new MsgBrowser4_8.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            MsgBrowser4_8.MainControlManager mainManager = new MsgBrowser4_8.MainControlManager(addressInfo);
            mainManager.SendToRawDelayTime = m_SendToRawDelayTime;

            // Same optional step as in 4_6: with no common library setting, only the device
            // communication setting is applied.
            if (this.m_Configuration.CommonLibrarySetting != null) {
                mainManager.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        this.m_Configuration.CommonLibrarySetting
                    )
                );
            }
            // The 4_8 converter receives dcs unchanged; gaps must already be filled by the caller.
            mainManager.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
                    dcs
                )
            );

            //return
            return mainManager;
        }

        /// <summary>
        /// Create Message MainControlManager for General Broweser version 4_9
        /// </summary>
        /// <param name="dcs">Device communication setting</param>
        /// <returns>Message MainControlManager for General Broweser</returns>
        private MsgBrowser4_9.MainControlManager CreateMessageGeneralBrowser4_9Library(
            DeviceCommunicationSetting dcs
            )
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same sequence as the other versions, using the 4_9 AddressInfo, the 4_9 manager and
            // the V4_9 converters.
            MsgBrowser4_9.IF.AddressInfoNS.AddressInfo addressInfo = new MsgBrowser4_9.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            MsgBrowser4_9.MainControlManager mainManager = new MsgBrowser4_9.MainControlManager(addressInfo);
            mainManager.SendToRawDelayTime = m_SendToRawDelayTime;

            if (this.m_Configuration.CommonLibrarySetting != null) {
                mainManager.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        this.m_Configuration.CommonLibrarySetting
                    )
                );
            }
            // Device communication setting is applied last, after the optional common library
            // setting, matching the other versions.
            mainManager.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
                    dcs
                )
            );

            //return
            return mainManager;
        }

        /// <summary>
        /// Create Message MainControlManager for General Broweser version 4_10
        /// </summary>
        /// <param name="dcs">Device communication setting</param>
        /// <returns>Message MainControlManager for General Broweser</returns>
        private MsgBrowser4_10.MainControlManager CreateMessageGeneralBrowser4_10Library(
            DeviceCommunicationSetting dcs
            )
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same sequence as the other versions, using the 4_10 namespace and the V4_10
            // converters.
            MsgBrowser4_10.IF.AddressInfoNS.AddressInfo addressInfo = new MsgBrowser4_10.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            MsgBrowser4_10.MainControlManager mainManager = new MsgBrowser4_10.MainControlManager(addressInfo);
            mainManager.SendToRawDelayTime = m_SendToRawDelayTime;

            if (this.m_Configuration.CommonLibrarySetting != null) {
                mainManager.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        this.m_Configuration.CommonLibrarySetting
                    )
                );
            }
            // dcs is converted through V4_10 without any defaulting in this method.
            mainManager.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
                    dcs
                )
            );

            //return
            return mainManager;
        }

        /// <summary>
        /// Create Message MainControlManager for Interaface Browser version 4_12
        /// </summary>
        /// <param name="dcs">Device communication setting</param>
        /// <returns>Message MainControlManager for Interaface Broweser</returns>
        private MsgBrowser4_12.MainControlManager CreateMessageGeneralBrowser4_12Library(
            DeviceCommunicationSetting dcs
            )
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same sequence as the other versions, using the 4_12 namespace and the V4_12
            // converters.
            MsgBrowser4_12.IF.AddressInfoNS.AddressInfo addressInfo = new MsgBrowser4_12.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            MsgBrowser4_12.MainControlManager mainManager = new MsgBrowser4_12.MainControlManager(addressInfo);
            mainManager.SendToRawDelayTime = m_SendToRawDelayTime;

            if (this.m_Configuration.CommonLibrarySetting != null) {
                mainManager.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        this.m_Configuration.CommonLibrarySetting
                    )
                );
            }
            // dcs is converted through V4_12 without any defaulting in this method.
            mainManager.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
                    dcs
                )
            );

            //return
            return mainManager;
        }

        /// <summary>
        /// Create Message MainControlManager for General Broweser version 4_13
        /// </summary>
        /// <param name="dcs">Device communication setting</param>
        /// <returns>Message MainControlManager for General Broweser</returns>
        private MsgBrowser4_13.MainControlManager CreateMessageGeneralBrowser4_13Library(DeviceCommunicationSetting dcs)
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same sequence as the other versions, using the 4_13 namespace and the V4_13
            // converters.
            MsgBrowser4_13.IF.AddressInfoNS.AddressInfo addressInfo = new MsgBrowser4_13.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            MsgBrowser4_13.MainControlManager mainManager = new MsgBrowser4_13.MainControlManager(addressInfo);
            mainManager.SendToRawDelayTime = m_SendToRawDelayTime;

            if (this.m_Configuration.CommonLibrarySetting != null) {
                mainManager.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(
                        this.m_Configuration.CommonLibrarySetting
                    )
                );
            }
            // dcs is converted through V4_13 without any defaulting in this method.
            mainManager.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_13.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
                    dcs
                )
            );

            //return
            return mainManager;
        }
        #endregion

        #region DeviceDescription
        /// <summary>
        /// Get the Device communication setting parameter  by DeviceDescription. The general browser version 4.0.
        /// </summary>
        /// <param name="setting">The device description setting.</param>
        /// <returns>Return the device communitication setting.</returns>
        private DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(
            SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting setting
            )
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // deviceDescription is passed by ref to GetDeviceDescription, which can replace it, so
            // it is null-checked again after the call before any field is read.
            SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription = new SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();
            // These defaults are what the caller receives if the request throws, the status is not
            // "1", or the description lacks a section. The method therefore never returns null,
            // and SetDeviceDescriptionParameter relies on that.
            DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
            deviceCommunicationSetting.SendSetting = new SendSetting();
            // Same timeout default that SetDeviceDescriptionParameter applies when a caller gives
            // a timeout of 0.
            deviceCommunicationSetting.SendSetting.Timeout = 5000;              //Initial value
            deviceCommunicationSetting.SendSetting.Port = 50001;                //Initial value
            deviceCommunicationSetting.SendSetting.Ssl = false;                 //Initial value

            deviceCommunicationSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            // Protocol versions are kept as strings in the communication setting, while the
            // description holds numbers that are converted with ToString further down.
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";   //Initial value
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";     //Initial value
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
            // Implement version defaults to empty strings. Only a chosen support version that
            // carries an ImplementVersion replaces them.
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";

            deviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // Function version defaults to type "12", version 4.0 with an empty Special. These
            // survive unless a supported function entry is found below.
            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "12";               //Initial value
            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = "4";                          //Initial value
            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";                          //Initial value
            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = "";

            // Any exception from the request or from reading the description is caught below.
            // Values already copied before the failure stay in the returned setting, so a failure
            // midway can yield a partly device-derived result.
            try {
                // call device description api
                SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus resultStatus = new SequenceCommonLibrary.DeviceDescriptionManager().
                        GetDeviceDescription(setting, ref deviceDescription);

                // Only the status "1" leads to the description being read; any other status
                // quietly keeps every default.
                if (resultStatus.ResultStatusInfo == "1") {
                    if (deviceDescription != null) {
                        #region set AddressInfo
                        //get Mac address
                        if (string.IsNullOrEmpty(this.m_Configuration.AddressInfo.MacAddress)) {
                            // The UDN is turned into a MAC only when no MAC is configured, so a
                            // configured MAC is never overwritten. The result is written into
                            // m_Configuration, so it outlives this call and is what later Create
                            // calls copy.
                            if (deviceDescription.device != null &&
                                deviceDescription.device.UDN != null) {
                                SequenceCommonLibrary.DeviceDescriptionManager manager = new SequenceCommonLibrary.DeviceDescriptionManager();
                                this.m_Configuration.AddressInfo.MacAddress = manager.UdnToMacAddress(
                                    deviceDescription.device.UDN);
                            }
                        }
                        #endregion

                        #region set Port and SSL
                        // Port and SSL are taken only when OpenApiConfiguration is present. The
                        // support-version section below is still evaluated without it, as long as
                        // Configuration exists.
                        if (deviceDescription.Configuration != null) {
                            if (deviceDescription.Configuration.OpenApiConfiguration != null) {
                                deviceCommunicationSetting.SendSetting.Port = deviceDescription.Configuration.OpenApiConfiguration.PortNo;
                                deviceCommunicationSetting.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;
                            }
                        #endregion

                            #region set OpenAPIVersion
                            if (deviceDescription.Configuration.SupportVersionList != null &&
                                deviceDescription.Configuration.SupportVersionList.SupportVersion != null) {
                                // The seed at 0.0 lets any entry with a higher protocol version
                                // win. Comparisons are strict, so an entry equal to the current
                                // best never replaces it and the first of equal versions is kept.
                                SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion bestSupportVersion;
                                bestSupportVersion = new SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion();
                                bestSupportVersion.ProtocolVersion = new SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
                                bestSupportVersion.ProtocolVersion.Major = 0;
                                bestSupportVersion.ProtocolVersion.Minor = 0;
                                foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.SupportVersion version in deviceDescription.Configuration.SupportVersionList.SupportVersion) {
                                    // Each entry's OpenApiVersion and ProtocolVersion are read
                                    // without checks. A missing one throws, which the catch below
                                    // turns into a log entry. Example: entries 101.0, 102.1, 102.0
                                    // are traced as 0.0→101.0→102.1, and 102.0 loses on minor,
                                    // giving 102.1.
                                    if ((bestSupportVersion.ProtocolVersion.Major < version.OpenApiVersion.ProtocolVersion.Major) ||
                                        ((bestSupportVersion.ProtocolVersion.Major == version.OpenApiVersion.ProtocolVersion.Major) &&
                                        (bestSupportVersion.ProtocolVersion.Minor < version.OpenApiVersion.ProtocolVersion.Minor))) {
                                        bestSupportVersion = version.OpenApiVersion;
                                    }
                                }
                                // When the list is empty or no entry exceeds 0.0, the best is
                                // still the seed, whose ProtocolVersion is not null. In that case
                                // "0" and "0" are written over the "101" and "0" defaults.
                                if (bestSupportVersion.ProtocolVersion != null) {
                                    deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = bestSupportVersion.ProtocolVersion.Major.ToString();
                                    deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = bestSupportVersion.ProtocolVersion.Minor.ToString();
                                }
                                // The implement version is copied only when the chosen entry has
                                // one, and Core or DeviceCustomize are then taken exactly as the
                                // device gave them.
                                if (bestSupportVersion.ImplementVersion != null) {
                                    deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = bestSupportVersion.ImplementVersion.Core;
                                    deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = bestSupportVersion.ImplementVersion.DeviceCustomize;
                                }
                            }
                            #endregion
                        }

                        #region set FunctionVersion
                        // ArraySize is compared as text, and only "0" skips the loop. Any other
                        // value, including null, goes on to iterate FunctionInfo directly, which
                        // then must be non-null or the catch below handles the failure.
                        if (deviceDescription.External != null &&
                            deviceDescription.External.FunctionInfoList != null &&
                            deviceDescription.External.FunctionInfoList.ArraySize != "0") {
                            SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo bestFunctionInfo = null;
                            foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo functionInfo in deviceDescription.External.FunctionInfoList.FunctionInfo) {
                                //Check the function version of SDK
                                if (FunctionVersionManager.IsSupportedFunctionVersion(functionInfo)) {
                                    if (bestFunctionInfo == null) {
                                        bestFunctionInfo = functionInfo;
                                    } else {
                                        // A higher major wins, then a higher minor within the same
                                        // major, and equal versions keep the earlier entry. Type
                                        // is not compared. Example: supported 4.0, 4.2, 5.0, 4.3
                                        // are traced as 4.0→4.2→5.0, and 4.3 loses on major,
                                        // giving 5.0.
                                        if (functionInfo.FunctionVersion.Major > bestFunctionInfo.FunctionVersion.Major) {
                                            bestFunctionInfo = functionInfo;
                                        } else if (functionInfo.FunctionVersion.Major == bestFunctionInfo.FunctionVersion.Major) {
                                            if (functionInfo.FunctionVersion.Minor > bestFunctionInfo.FunctionVersion.Minor) {
                                                bestFunctionInfo = functionInfo;
                                            }
                                        }
                                    }
                                }
                            }
                            // With no supported entry, type "12" and version 4.0 stay. A chosen
                            // entry always resets Special to an empty string.
                            if (bestFunctionInfo != null) {
                                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = bestFunctionInfo.Type.ToString();
                                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = bestFunctionInfo.FunctionVersion.Major.ToString();
                                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = bestFunctionInfo.FunctionVersion.Minor.ToString();
                                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = "";
                            }
                        }
                        #endregion
                    }
                }
            } catch (Exception ex) {
                // The exception is converted to the SDK exception type only to log its message,
                // and nothing is rethrown. The caller receives a setting either way.
                SDKLibraryException exSdk = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exSdk.Message, this.m_MFPLogInfo);
            }
            return deviceCommunicationSetting;
        }

        /// <summary>
        /// Set the device description parameter. The general browser version 4_0.
        /// </summary>
        /// <param name="deviceCommunicationSetting">DeviceCommunication setting.</param>
        private void SetDeviceDescriptionParameter(ref DeviceCommunicationSetting deviceCommunicationSetting)
        {
            //Trace
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Caches the description-derived setting. Because
            // GetDeviceCommunicationSettingByDeviceDescription never returns null, every later
            // null check skips the request once it has been made, so the device is asked at most
            // once here. If nothing is missing, it is not asked at all.
            DeviceCommunicationSetting deviceDescriptionSetting = null;

            SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting setting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            // The request IP comes from the AddressInfo property, while the MAC the request may
            // discover is written into m_Configuration.AddressInfo.
            setting.IPAddress = this.AddressInfo.IPAddress;

            // proxy setting
            setting.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            // The proxy starts disabled and is enabled only when the caller's send proxy is
            // enabled and also has an address; an enabled proxy with a null address is ignored.
            setting.ProxySetting.Enable = false;
            if (deviceCommunicationSetting.SendSetting != null &&
                deviceCommunicationSetting.SendSetting.ProxySetting != null &&
                deviceCommunicationSetting.SendSetting.ProxySetting.Enable) {
                if (deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress != null) {
                    setting.ProxySetting.Enable = true;
                    setting.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
                    // Credentials are passed on only when both user name and password are
                    // non-empty. For example, a user name with an empty password sends the request
                    // through the proxy without credentials.
                    if (deviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null) {
                        if (!string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName) &&
                            !string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password)) {
                            setting.ProxySetting.Credentials = deviceCommunicationSetting.SendSetting.ProxySetting.Credentials;
                        }
                    }
                }
            }
            //Call GetDeviceDescription API.
            //*** In the case of Receive, It needs DeviceDescription request anyway.
            //*** DeviceDescription request may be sent more than once per one transaction.
            if (deviceCommunicationSetting.ReceiveSetting.UseProxy || setting.ProxySetting.Enable) {
                // The early request is made only when a proxy is involved and the MAC is still
                // unknown. ReceiveSetting is read without a null check, so it must be set before
                // this call.
                if (string.IsNullOrEmpty(this.m_Configuration.AddressInfo.MacAddress)) {
                    deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                }
            }

            // A missing SendSetting is replaced wholesale by the fetched one, including port, SSL,
            // timeout and version. A proxy cannot be active in this case, because enabling it
            // above needs SendSetting.
            if (deviceCommunicationSetting.SendSetting == null) {
                //Set from Devicedescription
                //If CallGetDeviceDescription is calling, do not call again.
                if (deviceDescriptionSetting == null) {
                    deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                }
                //Insert
                deviceCommunicationSetting.SendSetting = deviceDescriptionSetting.SendSetting;
            } else {
                // A port of 0 counts as unspecified. Only the port is copied, so in this branch
                // SSL keeps the caller's value and is never taken from the description.
                if (deviceCommunicationSetting.SendSetting.Port == 0) {
                    //Set from Devicedescription
                    //If CallGetDeviceDescription is calling, do not call again.
                    if (deviceDescriptionSetting == null) {
                        deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    //Insert
                    deviceCommunicationSetting.SendSetting.Port = deviceDescriptionSetting.SendSetting.Port; ;
                }

                // A timeout of 0 gets the 5000 default directly, without any device request.
                if (deviceCommunicationSetting.SendSetting.Timeout == 0) {
                    //If not specified, initial value 5000 is inserted.
                    deviceCommunicationSetting.SendSetting.Timeout = 5000;
                }

                // A missing OpenAPIVersion is replaced by the fetched object, including its
                // implement version. When OpenAPIVersion is present, ImplementVersion is never
                // filled from the description.
                if (deviceCommunicationSetting.SendSetting.OpenAPIVersion == null) {
                    //Set from Devicedescription
                    //If CallGetDeviceDescription is calling, do not call again.
                    if (deviceDescriptionSetting == null) {
                        deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    //Insert
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion = deviceDescriptionSetting.SendSetting.OpenAPIVersion;
                } else {
                    // A missing ProtocolVersion is replaced as a whole object, so both major and
                    // minor come from the device.
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion == null) {
                        //Set from Devicedescription
                        //If CallGetDeviceDescription is calling, do not call again.
                        if (deviceDescriptionSetting == null) {
                            deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        //Insert
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = deviceDescriptionSetting.SendSetting.OpenAPIVersion.ProtocolVersion;
                    } else {
                        // Only null counts as missing, so an empty string is kept as given. For
                        // example, Major "" with Minor null keeps "" and takes only the minor from
                        // the device.
                        if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major == null) {
                            //Set from Devicedescription
                            //If CallGetDeviceDescription is calling, do not call again.
                            if (deviceDescriptionSetting == null) {
                                deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                            }
                            //Insert
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = deviceDescriptionSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
                        }
                        // Minor is checked independently of Major, so the result can pair a
                        // caller-supplied major with a device-chosen minor.
                        if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor == null) {
                            //Set from Devicedescription
                            //If CallGetDeviceDescription is calling, do not call again.
                            if (deviceDescriptionSetting == null) {
                                deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                            }
                            //Insert
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = deviceDescriptionSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
                        }
                    }
                }
            }

            // Function version settings follow the same rule: a missing container is replaced
            // whole, and otherwise each field is filled separately.
            if (deviceCommunicationSetting.FunctionVersionSetting == null) {
                //Set from Devicedescription
                //If CallGetDeviceDescription is calling, do not call again.
                if (deviceDescriptionSetting == null) {
                    deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                }
                //Insert
                deviceCommunicationSetting.FunctionVersionSetting = deviceDescriptionSetting.FunctionVersionSetting;
            } else {
                // A missing FunctionVersion takes the fetched type, major, minor and special
                // together.
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null) {
                    //Set from Devicedescription
                    //If CallGetDeviceDescription is calling, do not call again.
                    if (deviceDescriptionSetting == null) {
                        deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    //Insert
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = deviceDescriptionSetting.FunctionVersionSetting.FunctionVersion;
                } else {
                    // Each field is filled on its own, so a caller can fix, for example, Major "4"
                    // while the type, minor and special come from the device's chosen entry or the
                    // defaults.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null) {
                        //Set from Devicedescription
                        //If CallGetDeviceDescription is calling, do not call again.
                        if (deviceDescriptionSetting == null) {
                            deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        //Insert
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = deviceDescriptionSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                    }
                    // Only a null major is filled; a caller's value is kept even if the device
                    // offers a higher one.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null) {
                        //Set from Devicedescription
                        //If CallGetDeviceDescription is calling, do not call again.
                        if (deviceDescriptionSetting == null) {
                            deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        //Insert
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = deviceDescriptionSetting.FunctionVersionSetting.FunctionVersion.Major;
                    }
                    // Only a null minor is filled, independently of whether the major was
                    // supplied.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null) {
                        //Set from Devicedescription
                        //If CallGetDeviceDescription is calling, do not call again.
                        if (deviceDescriptionSetting == null) {
                            deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        //Insert
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = deviceDescriptionSetting.FunctionVersionSetting.FunctionVersion.Minor;
                    }
                    // The fetched Special is always an empty string, both as the default and when
                    // an entry is chosen, so a null Special ends up empty.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null) {
                        //Set from Devicedescription
                        //If CallGetDeviceDescription is calling, do not call again.
                        if (deviceDescriptionSetting == null) {
                            deviceDescriptionSetting = GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        //Insert
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = deviceDescriptionSetting.FunctionVersionSetting.FunctionVersion.Special;
                    }
                }
            }
        }

        #endregion
    }
}
