/*
 * Builds the messaging stack for one device from a device communication setting. A
 * FunctionVersionManager picks the primary protocol version, and one message library instance is
 * made for that version. The sequence and job managers wrap that primary instance, while a receive
 * manager is added for each version that should be listened to. SetDeviceCommunicationSetting runs
 * the whole path on a clone of the setting and ends by storing the clone and the receive version
 * list in m_Configuration. The m_MessageGeneralBrowserMain fields act as a per-version cache, so a
 * version already made as primary is reused by the receive step rather than created again.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    using System;
    using System.Net;
    using System.Reflection;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Language;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.Event.EventReceiveData;
    using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.eSCLDeviceEventReceiveInfoNS;
    using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.ConvertUtilityNS;
    using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.eSCLDeviceEventReceiveInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Utility;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.DeviceCommunicationStatusNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.InitCommonLibrarySettingResultNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.InitDeviceCommunicationResultInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.InitSetResultInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.NotificationInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.NotificationManagerNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.JobManagerNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.JobManagerNS.Convert;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.JobManagerNS.EventJobStatusChangeInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.JobManagerNS.GetRemoteScanJobDetailListRequestInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.JobManagerNS.GetServerScanJobDetailListRequestInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.JobManagerNS.JobDetailNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.SessionManagerNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.DocumentRegistry.DocumentRegistryNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Event.DeviceEventReceiveNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Event.DeviceStatusChangeEventReceiveNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Event.eSCLDeviceEventReceiveNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Event.JobStatusChangeEventReceiveNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Event.NotificationEventReceiveNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Job.JobSetting.GetServerScanJobDetailListSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Job.OperationRequest.OperationResultNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Log.OutputLogRequestResultNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Session.EventSessionConfirmHandlerNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Session.SessionResultNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Event.eSCLDeviceEventReceiveNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Job.JobSetting.GetRemoteScanJobDetailListSettingNS;
    using MGBLI4_0 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library;
    using MGBLI4_1 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library;
    using MGBLI4_5 = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library;

    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// The order of steps is required. The FunctionVersionManager must exist before any switch
        /// on Version. The primary library must exist before the sequence manager is built on it.
        /// The receive step relies on the primary field already being set, so that version is not
        /// created twice. The job manager is built last, from the same primary field. Any version
        /// outside the nine handled cases throws SDKLibraryNotSupportedException, and nothing is
        /// stored in m_Configuration in that case. m_DevReqManagerCollection is only appended to
        /// here; nothing in this method clears it.
        /// </summary>
        private void SetDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFVType, ReceiveFunctionVersionList receiveFVList)
        {
            #region [deviceCommunicationSetting : クローン]
            // All later changes are made on the object Clone returns, not on the argument: the
            // description parameters, the nulled send and session settings, and the
            // FunctionVersion rewrites in the receive loops. The caller's setting object is not
            // written to by this method.
            DeviceCommunicationSetting cloneSetting = deviceCommunicationSetting.Clone();
            // This stays null until one of the two receive branches below fills it. It is what
            // ends up in m_Configuration.ReceiveFunctionVersionList.
            ReceiveFunctionVersionList cloneReceiveFVList = null;
            #endregion
            #region [deviceCommunicationSetting : ディスクリプション接続指定]
            // The sentinel "_@_ANY_DEVICE_@_" in this.AddressInfo.IPAddress decides the branch.
            // Any other address gets device description parameters written into the clone by
            // reference. The sentinel address skips that step instead.
            if (this.AddressInfo.IPAddress != "_@_ANY_DEVICE_@_")
            {
                this.SetDeviceDescriptionParameter(ref cloneSetting);
            }
            else
            {
                // With the sentinel address, both SendSetting and SessionSetting are cleared.
                // Every library created below is therefore initialised without them, and the
                // SessionManager later receives a null SessionSetting.
                cloneSetting.SendSetting = null;
                cloneSetting.SessionSetting = null;
            }
            #endregion
            #region [FunctionVersionManager : 生成]
            // Version is derived from the clone's FunctionVersionSetting together with the receive
            // type and list. Every later switch in this method keys off this one Version value.
            m_FunctionVersionManager = new FunctionVersionManager(
                cloneSetting.FunctionVersionSetting,
                receiveFVType,
                receiveFVList);
            #endregion
            #region [MessageGeneralBrowserMainX_X : 生成]
            // Only the primary version's library is created here. It is built while the clone
            // still holds the FunctionVersion the caller supplied, before any receive loop
            // rewrites that property.
            switch (m_FunctionVersionManager.Version)
            {
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_0:
                    m_MessageGeneralBrowserMain4_0 = this.CreateMessageGeneralBrowser4_0Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_1:
                    m_MessageGeneralBrowserMain4_1 = this.CreateMessageGeneralBrowser4_1Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_5:
                    m_MessageGeneralBrowserMain4_5 = this.CreateMessageGeneralBrowser4_5Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_6:
                    m_MessageGeneralBrowserMain4_6 = this.CreateMessageGeneralBrowser4_6Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_8:
                    m_MessageGeneralBrowserMain4_8 = this.CreateMessageGeneralBrowser4_8Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_9:
                    m_MessageGeneralBrowserMain4_9 = this.CreateMessageGeneralBrowser4_9Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_10:
                    m_MessageGeneralBrowserMain4_10 = this.CreateMessageGeneralBrowser4_10Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_12:
                    m_MessageGeneralBrowserMain4_12 = this.CreateMessageGeneralBrowser4_12Library(cloneSetting);
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_13:
                    m_MessageGeneralBrowserMain4_13 = this.CreateMessageGeneralBrowser4_13Library(cloneSetting);
                    break;
                // Reached for any Version outside the nine listed cases. The error is written with
                // SDKTrace.Fatal before the throw, so the failure appears in the device log even
                // if the caller swallows the exception.
                default:
                    {
                        // 想定外のFunctionVersion
                        SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                        throw ex;
                    }
            }

            // The sequence manager takes the primary library instance that the previous switch
            // just assigned to the matching field. MFPLogInfo is set right after construction, so
            // its log output is tied to this device.
            switch (m_FunctionVersionManager.Version)
            {
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_0:
                    m_SequenceManager = new MessageGeneralBrowser.V4_0.Sequence.Sequence(m_MessageGeneralBrowserMain4_0);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_1:
                    m_SequenceManager = new MessageGeneralBrowser.V4_1.Sequence.Sequence(m_MessageGeneralBrowserMain4_1);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_5:
                    m_SequenceManager = new MessageGeneralBrowser.V4_5.Sequence.Sequence(m_MessageGeneralBrowserMain4_5);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_6:
                    m_SequenceManager = new MessageGeneralBrowser.V4_6.Sequence.Sequence(m_MessageGeneralBrowserMain4_6);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_8:
                    m_SequenceManager = new MessageGeneralBrowser.V4_8.Sequence.Sequence(m_MessageGeneralBrowserMain4_8);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_9:
                    m_SequenceManager = new MessageGeneralBrowser.V4_9.Sequence.Sequence(m_MessageGeneralBrowserMain4_9);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_10:
                    m_SequenceManager = new MessageGeneralBrowser.V4_10.Sequence.Sequence(m_MessageGeneralBrowserMain4_10);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_12:
                    m_SequenceManager = new MessageGeneralBrowser.V4_12.Sequence.Sequence(m_MessageGeneralBrowserMain4_12);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_13:
                    m_SequenceManager = new MessageGeneralBrowser.V4_13.Sequence.Sequence(m_MessageGeneralBrowserMain4_13);
                    m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                default:
                    {
                        // 想定外のFunctionVersion
                        SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                        throw ex;
                    }
            }

            // Single limits listening to an explicit list of versions. Any other receive type
            // builds every supported version and listens on all nine.
            if (receiveFVType == ReceiveFunctionVersionType.Single)
            {
                #region [ReceiveFunctionVersionListを適切な値に修正]
                // A null list means "listen on the configured version only". Example:
                // FunctionVersion 4.5 with a null list gives [4.5]. The loop then finds
                // m_MessageGeneralBrowserMain4_5 already set as primary, reuses it, and adds one
                // V4_5 receive manager.
                if (receiveFVList == null)
                {
                    cloneReceiveFVList = new ReceiveFunctionVersionList();
                    cloneReceiveFVList.Add(cloneSetting.FunctionVersionSetting.FunctionVersion);
                }
                else
                {
                    // A supplied list is cloned, so the list stored in m_Configuration at the end
                    // is not the caller's instance.
                    cloneReceiveFVList = receiveFVList.Clone();
                }
                // Each listed version gets exactly one receive manager per occurrence. A version
                // that appears twice reuses the cached library but adds a second receive manager.
                // Example: primary 4.5 with list [4.0, 4.5] creates a 4.0 library, then reuses
                // 4.5, and adds two receive managers.
                foreach (FunctionVersion eachFV in cloneReceiveFVList.FunctionVersion)
                {
                    switch (FunctionVersionManager.ToEnumVersion(eachFV))
                    {
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_0:
                            // The null check makes the field a cache. The primary library built
                            // earlier is shared with its receive manager instead of being created
                            // a second time.
                            if (m_MessageGeneralBrowserMain4_0 == null)
                            {
                                // FunctionVersion on the shared clone is overwritten just before
                                // creating the extra library, so that library is initialised for
                                // its own version. The rewrite stays on the clone, so the setting
                                // stored in m_Configuration keeps the last version written here.
                                // In the [4.0, 4.5] example above, that is 4.0.
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_0 = this.CreateMessageGeneralBrowser4_0Library(cloneSetting);
                            }
                            // The receive manager wraps the same library instance as the primary
                            // managers whenever the versions match.
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_0.Receive.Receive(m_MessageGeneralBrowserMain4_0));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_1:
                            if (m_MessageGeneralBrowserMain4_1 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_1 = this.CreateMessageGeneralBrowser4_1Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_1.Receive.Receive(m_MessageGeneralBrowserMain4_1));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_5:
                            if (m_MessageGeneralBrowserMain4_5 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_5 = this.CreateMessageGeneralBrowser4_5Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_5.Receive.Receive(m_MessageGeneralBrowserMain4_5));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_6:
                            if (m_MessageGeneralBrowserMain4_6 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_6 = this.CreateMessageGeneralBrowser4_6Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_6.Receive.Receive(m_MessageGeneralBrowserMain4_6));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_8:
                            if (m_MessageGeneralBrowserMain4_8 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_8 = this.CreateMessageGeneralBrowser4_8Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_8.Receive.Receive(m_MessageGeneralBrowserMain4_8));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_9:
                            if (m_MessageGeneralBrowserMain4_9 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_9 = this.CreateMessageGeneralBrowser4_9Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_9.Receive.Receive(m_MessageGeneralBrowserMain4_9));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_10:
                            if (m_MessageGeneralBrowserMain4_10 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_10 = this.CreateMessageGeneralBrowser4_10Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_10.Receive.Receive(m_MessageGeneralBrowserMain4_10));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_12:
                            if (m_MessageGeneralBrowserMain4_12 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_12 = this.CreateMessageGeneralBrowser4_12Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_12.Receive.Receive(m_MessageGeneralBrowserMain4_12));
                            break;
                        case FunctionVersionManager.EnumVersion.GeneralBrowser4_13:
                            if (m_MessageGeneralBrowserMain4_13 == null)
                            {
                                cloneSetting.FunctionVersionSetting.FunctionVersion = eachFV;
                                this.m_MessageGeneralBrowserMain4_13 = this.CreateMessageGeneralBrowser4_13Library(cloneSetting);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_13.Receive.Receive(m_MessageGeneralBrowserMain4_13));
                            break;
                        // A list entry that FunctionVersionManager.ToEnumVersion cannot map stops
                        // the whole setup. Libraries already created earlier in this loop stay in
                        // their fields.
                        default:
                            {
                                // 想定外のFunctionVersion
                                SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                                throw ex;
                            }
                    }
                }
                #endregion
            }
            else
            {
                #region [MessageGeneralBrowserMainX_X : 未生成なら生成][DevReqManager : 追加]
                // In the non-Single branch, each of the nine versions is checked against the cache
                // and created if missing. The primary one is therefore reused, and the other eight
                // are created in ascending version order.
                if (m_MessageGeneralBrowserMain4_0 == null)
                {
                    // The clone's FunctionVersion is rewritten before each creation so every
                    // library is initialised for its own version. After this branch, the stored
                    // setting carries 4.13 unless 4.13 was the primary and was skipped. In that
                    // case it carries the highest version that was actually created.
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_0);
                    this.m_MessageGeneralBrowserMain4_0 = this.CreateMessageGeneralBrowser4_0Library(cloneSetting);
                }
                // One receive manager per version is appended, giving nine entries in total for
                // this branch.
                this.m_DevReqManagerCollection.Add(
                    new MessageGeneralBrowser.V4_0.Receive.Receive(m_MessageGeneralBrowserMain4_0));

                if (m_MessageGeneralBrowserMain4_1 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_1);
                    this.m_MessageGeneralBrowserMain4_1 = this.CreateMessageGeneralBrowser4_1Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(
                    new MessageGeneralBrowser.V4_1.Receive.Receive(m_MessageGeneralBrowserMain4_1));

                if (m_MessageGeneralBrowserMain4_5 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_5);
                    this.m_MessageGeneralBrowserMain4_5 = this.CreateMessageGeneralBrowser4_5Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(
                    new MessageGeneralBrowser.V4_5.Receive.Receive(m_MessageGeneralBrowserMain4_5));

                if (m_MessageGeneralBrowserMain4_6 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_6);
                    this.m_MessageGeneralBrowserMain4_6 = this.CreateMessageGeneralBrowser4_6Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(
                    new MessageGeneralBrowser.V4_6.Receive.Receive(m_MessageGeneralBrowserMain4_6));

                if (m_MessageGeneralBrowserMain4_8 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_8);
                    this.m_MessageGeneralBrowserMain4_8 = this.CreateMessageGeneralBrowser4_8Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(
                    new MessageGeneralBrowser.V4_8.Receive.Receive(m_MessageGeneralBrowserMain4_8));

                if (m_MessageGeneralBrowserMain4_9 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_9);
                    this.m_MessageGeneralBrowserMain4_9 = this.CreateMessageGeneralBrowser4_9Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(
                    new MessageGeneralBrowser.V4_9.Receive.Receive(m_MessageGeneralBrowserMain4_9));

                if (m_MessageGeneralBrowserMain4_10 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_10);
                    this.m_MessageGeneralBrowserMain4_10 = this.CreateMessageGeneralBrowser4_10Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(
                    new MessageGeneralBrowser.V4_10.Receive.Receive(m_MessageGeneralBrowserMain4_10));

                if (m_MessageGeneralBrowserMain4_12 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_12);
                    this.m_MessageGeneralBrowserMain4_12 = this.CreateMessageGeneralBrowser4_12Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_12.Receive.Receive(m_MessageGeneralBrowserMain4_12));

                if (m_MessageGeneralBrowserMain4_13 == null)
                {
                    cloneSetting.FunctionVersionSetting.FunctionVersion =
                        FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_13);
                    this.m_MessageGeneralBrowserMain4_13 = this.CreateMessageGeneralBrowser4_13Library(cloneSetting);
                }
                this.m_DevReqManagerCollection.Add(new MessageGeneralBrowser.V4_13.Receive.Receive(m_MessageGeneralBrowserMain4_13));

                // The recorded receive list mirrors the nine managers just added, in the same
                // order, regardless of the caller's receiveFVList. The caller's list is ignored
                // entirely in this branch.
                cloneReceiveFVList = new ReceiveFunctionVersionList();
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_0));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_1));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_5));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_6));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_8));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_9));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_10));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_12));
                cloneReceiveFVList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.GeneralBrowser4_13));
                #endregion
            }
            #endregion
            #region [SessionGeneralBrowserManager : 生成]
            // Built after the libraries, from the clone's SessionSetting. That setting is null
            // when the sentinel address was used above.
            m_SessionManager = new SessionManager(cloneSetting.SessionSetting);
            // Session confirmation events from the session manager are routed to
            // OnEventSessionConfirm on this instance.
            m_SessionManager.EventSessionConfirm += new SessionConfirmEventHandler(this.OnEventSessionConfirm);
            #endregion
            #region [JobManagerX : 生成]
            // The job manager is bound to the same primary library instance as the sequence
            // manager, chosen by the same Version.
            switch (m_FunctionVersionManager.Version)
            {
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_0:
                    m_JobManager = new MessageGeneralBrowser.V4_0.Job.Job(m_MessageGeneralBrowserMain4_0);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_1:
                    m_JobManager = new MessageGeneralBrowser.V4_1.Job.Job(m_MessageGeneralBrowserMain4_1);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_5:
                    m_JobManager = new MessageGeneralBrowser.V4_5.Job.Job(m_MessageGeneralBrowserMain4_5);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_6:
                    m_JobManager = new MessageGeneralBrowser.V4_6.Job.Job(m_MessageGeneralBrowserMain4_6);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_8:
                    m_JobManager = new MessageGeneralBrowser.V4_8.Job.Job(m_MessageGeneralBrowserMain4_8);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_9:
                    m_JobManager = new MessageGeneralBrowser.V4_9.Job.Job(m_MessageGeneralBrowserMain4_9);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_10:
                    m_JobManager = new MessageGeneralBrowser.V4_10.Job.Job(m_MessageGeneralBrowserMain4_10);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_12:
                    m_JobManager = new MessageGeneralBrowser.V4_12.Job.Job(m_MessageGeneralBrowserMain4_12);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                case FunctionVersionManager.EnumVersion.GeneralBrowser4_13:
                    m_JobManager = new MessageGeneralBrowser.V4_13.Job.Job(m_MessageGeneralBrowserMain4_13);
                    m_JobManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                default:
                    {
                        // 想定外のFunctionVersion
                        SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                        SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                        throw ex;
                    }
            }
            #endregion
            #region [その他、生成]
            // Stores the clone as modified above: description parameters or nulled send and
            // session settings, and FunctionVersion as last rewritten by the receive step.
            m_Configuration.DeviceCommunicationSetting = cloneSetting;
            // Records the effective receive versions, which can differ from the receiveFVList
            // passed in. It is the configured version alone when that list was null, or all nine
            // for the non-Single type.
            m_Configuration.ReceiveFunctionVersionList = cloneReceiveFVList;
            #endregion
        }

        /// <summary>
        /// Creates and initialises a library for one version. The steps are: an address from
        /// m_Configuration.AddressInfo, the raw-send delay, the optional common library setting,
        /// and then the device communication setting converted from dcs. dcs is the shared clone,
        /// so its FunctionVersion must already be set for this version before the call.
        /// </summary>
        private MGBLI4_0.MainControlManager CreateMessageGeneralBrowser4_0Library(
            DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(
                "Call " + MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);
            // デバイスインスタンス : AddressInfo
            MGBLI4_0.IF.AddressInfoNS.AddressInfo addressInfo = new MGBLI4_0.IF.AddressInfoNS.AddressInfo();
            // IP and MAC come from m_Configuration.AddressInfo, not from this.AddressInfo used for
            // the sentinel check in SetDeviceCommunicationSetting.
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            // デバイスインスタンス : MGBLI4.0
            MGBLI4_0.MainControlManager mgbl = new MGBLI4_0.MainControlManager(
                addressInfo);
            // The raw-send delay is copied from this manager into every created library, primary
            // or receive-only alike.
            mgbl.SendToRawDelayTime = this.m_SendToRawDelayTime;
            // The common library setting is optional. When it is null, InitCommonLibrarySetting is
            // not called and only device communication is initialised.
            if (this.m_Configuration.CommonLibrarySetting != null)
            {
                mgbl.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
                    this.m_Configuration.CommonLibrarySetting));
            }
            // Device communication is initialised last, after the common library setting, from the
            // V4_0 conversion of dcs as it stands at this moment.
            mgbl.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // The caller stores the result in the matching cache field; this method does not
            // assign it.
            return mgbl;
        }

        /// <summary>
        /// Same steps as the 4.0 factory, using the 4.1 address type, constructor and V4_1
        /// converters. dcs must already carry the version the caller intends.
        /// </summary>
        private MGBLI4_1.MainControlManager CreateMessageGeneralBrowser4_1Library(
            DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(
                "Call " + MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);
            // デバイスインスタンス : AddressInfo
            MGBLI4_1.IF.AddressInfoNS.AddressInfo addressInfo = new MGBLI4_1.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            // デバイスインスタンス : MGBLI4.1
            MGBLI4_1.MainControlManager mgbl = new MGBLI4_1.MainControlManager(
                addressInfo);
            // The delay and the optional common library setting are applied before device
            // communication is initialised, in the same order as the 4.0 factory.
            mgbl.SendToRawDelayTime = this.m_SendToRawDelayTime;
            if (this.m_Configuration.CommonLibrarySetting != null)
            {
                mgbl.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_1.Convert.InitCommonLibrarySettingParameter.ToMessage(
                    this.m_Configuration.CommonLibrarySetting));
            }
            // Converts dcs through the V4_1 converter, so the version-specific message shape comes
            // from that converter and not from this method.
            mgbl.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mgbl;
        }

        /// <summary>
        /// Same steps as the 4.0 and 4.1 factories, using the 4.5 address type, constructor and
        /// V4_5 converters.
        /// </summary>
        private MGBLI4_5.MainControlManager CreateMessageGeneralBrowser4_5Library(
            DeviceCommunicationSetting dcs)
        {
            SDKTrace.Trace(
                "Call " + MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);
            // デバイスインスタンス : AddressInfo
            MGBLI4_5.IF.AddressInfoNS.AddressInfo addressInfo = new MGBLI4_5.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;
            // デバイスインスタンス : MGBLI4.5
            MGBLI4_5.MainControlManager mgbl = new MGBLI4_5.MainControlManager(
                addressInfo);
            mgbl.SendToRawDelayTime = this.m_SendToRawDelayTime;
            // As in the other factories, a null CommonLibrarySetting skips common library
            // initialisation, and only InitDeviceCommunicationSetting runs on the new instance.
            if (this.m_Configuration.CommonLibrarySetting != null)
            {
                mgbl.InitCommonLibrarySetting(
                    MessageGeneralBrowser.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
                    this.m_Configuration.CommonLibrarySetting));
            }
            // Device communication is initialised from the V4_5 conversion of the shared clone as
            // it stands at this call.
            mgbl.InitDeviceCommunicationSetting(
                MessageGeneralBrowser.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            // The returned instance is used either as the primary library or only for receiving,
            // depending on where the caller assigns it.
            return mgbl;
        }
    }
}
