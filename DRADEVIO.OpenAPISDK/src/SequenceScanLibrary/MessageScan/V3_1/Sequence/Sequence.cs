/*
 * Carries out the version 3.1 scan sequence calls. Each call turns an SDK-side request into a
 * message request, sends it through the MainControlManager given at construction, and maps the
 * reply back. Each public method takes the FunctionVersion for the request from that manager's
 * communication settings. It starts a fresh status at "1" and lets AddErrorInfo overwrite that
 * status from the message status the manager returns. Only when the status is still "1" afterwards
 * is the response converted into the caller's ref parameter, and ChangeScreen returns the status
 * alone.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan3_1Library;
using AppReqExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;
using AppResExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using SequenceStatusInfo = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo;
using MessageStatusInfo = DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.StatusInfoNS.StatusInfo;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan3_1Library.MainControlManager;
    /// <summary>
    /// Overrides the SequenceManager operations for this message version and holds no state beyond
    /// the manager reference.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Every call uses this one object both to send the message request and to read the
        /// configured FunctionVersion; the constructor stores it without a check.
        /// </summary>
        MainControlManager m_Main;

        public Sequence(MainControlManager main)
        {
            m_Main = main;
        }
        

        #region statusinfo
        /// <summary>
        /// Copies the TotalStatus when the message status is present and not "1", and its error
        /// details when it also has a StatusErrorInfo list; otherwise sequenceStatusInfo keeps the
        /// "1" its caller set.
        /// </summary>
        private void AddErrorInfo(MessageStatusInfo messageStatusInfo, ref SequenceStatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            if (null != messageStatusInfo)
            {
                if ("1" != messageStatusInfo.TotalStatus)
                {
                    // TotalStatus is overwritten before the list is checked, so a non-"1" status
                    // with no StatusErrorInfo list reads as a failure to the callers too.
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    if (null != messageStatusInfo.ErrorInfoList)
                    {
                        if (null != messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                        {

                            // The list is created only when there are entries to copy, so a
                            // failure without details leaves ErrorInfoList as the caller built it.
                            if (null == sequenceStatusInfo.ErrorInfoList)
                            {
                                sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                            }
                            foreach (var messageObj in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                object fromValue = messageObj;
                                object toValue = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                                // A new CopyValue is made for every entry.
                                Convert.CopyValue cnv = new SequenceScanLibrary.MessageScan.V3_1.Convert.CopyValue();
                                // Each message-side entry is copied into a new sequence-side
                                // StatusErrorInfo; an entry for which AToB returns false is
                                // dropped, so the resulting list can be shorter than the source
                                // list.
                                if (cnv.AToB(fromValue, ref toValue))
                                {
                                    // The clone, not toValue itself, is what goes into the list.
                                    var sequenceObj = ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)toValue).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(sequenceObj);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion statusinfo



        #region GetDeviceInfo

        public override SequenceStatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtGetDeviceInfo req = new AppReqExtGetDeviceInfo();
            // FunctionVersionはコンフィグから
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo res = new AppResExtGetDeviceInfo();
            SequenceStatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting as success means a null message status, or one whose TotalStatus is "1",
            // leaves the call counted as succeeded.
            sequenceStatusInfo.TotalStatus = "1";
            // The manager fills res through the ref argument and returns its own status, which is
            // folded into sequenceStatusInfo here before the result is checked.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(req, ref res), ref sequenceStatusInfo);
            // On any TotalStatus other than "1", deviceInfo is not assigned and the caller keeps
            // what it passed in. A null message status also passes this test, and res is then
            // converted as the call left it.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                //成功したらResSdkIFへ変換する
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(res);
            }
            return sequenceStatusInfo;
        }
        #endregion GetDeviceInfo


        #region Confirm

        public override SequenceStatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Follows the same steps as GetDeviceInfo, except that the SDK request is first mapped
            // into the message request by ConfirmParameter.
            var req = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersionはコンフィグから
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var res = new MessageScan3_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            SequenceStatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(req, ref res), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only on success; otherwise the caller's object comes back
                // unchanged.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(res);
            }
            return sequenceStatusInfo;
        }
        #endregion Confirm


        #region ChangeScreen

        public override SequenceStatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            var req = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // FunctionVersionはコンフィグから
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The call fills this response, but nothing reads it afterwards, so only the status
            // reaches the caller.
            var res = new MessageScan3_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceStatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(req, ref res), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }
        #endregion ChangeScreen

    }
}
