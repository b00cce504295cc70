/*
 * Carries out the version 2.1 scan sequence by turning SDK-side calls into request and response
 * exchanges through the MainControlManager given at construction. Each operation starts from a
 * status of "1" and stamps the request with the function version from that manager's communication
 * settings. It then sends the request and merges any failing status into the returned StatusInfo
 * through AddErrorInfo. Only when the status is still "1" is the response converted and written to
 * the caller's ref parameter, so on failure that parameter keeps whatever the caller passed in.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.StatusInfoNS;
using APP_REQ_EXT_GET_DEVICE_INFO_IF = DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;
using APP_RES_EXT_GET_DEVICE_INFO_IF = DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using APP_REQ_EXT_CONFIRM_IF = DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using APP_RES_EXT_CONFIRM_IF = DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppResExtConfirmNS.AppResExtConfirm;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Used by both operations to supply the function version and to perform each exchange; it
        /// is set only in the constructor.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan2_1Library.MainControlManager m_Main;

        public Sequence(DRADEVIO.OpenAPISDK.MessageScan2_1Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.StatusInfoNS.StatusInfo errorInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // Only a failing status is merged; a null errorInfo or a status of "1" leaves
            // statusInfo as it was, so the caller's preset "1" means success.
            if ((errorInfo != null) && (errorInfo.TotalStatus != "1"))
            {
                // Set before any list handling, so a failing status is reported even when it
                // carries no error entries.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // This guard covers the whole foreach, so a missing list or entry array adds
                // nothing, but the failing status and the list created above remain.
                if ((errorInfo.ErrorInfoList != null) && (errorInfo.ErrorInfoList.StatusErrorInfo != null))
                foreach (DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.StatusInfoNS.StatusErrorInfo info in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object objB = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry whose conversion to the SDK-side type returns false is skipped
                    // without notice; converted entries are cloned and appended after any entries
                    // statusInfo already held.
                    if (new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert.CopyValue().AToB(info, ref objB))
                    {
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo item = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)objB).Clone();
                        statusInfo.ErrorInfoList.Add(item);
                    }
                }
            }
        }

        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo si = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            si.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            APP_REQ_EXT_GET_DEVICE_INFO_IF reqMessage = new APP_REQ_EXT_GET_DEVICE_INFO_IF();
            APP_RES_EXT_GET_DEVICE_INFO_IF resMessage = new APP_RES_EXT_GET_DEVICE_INFO_IF();
            // The version comes from the shared communication settings, so every request from this
            // class carries the same configured value.
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = this.m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage);
            this.AddErrorInfo(errorInfo, ref si);
            if (si.TotalStatus == "1")
            {
                // Reached only when AddErrorInfo left the status at "1"; deviceInfo is then
                // replaced by a new object converted from the response.
                deviceInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert.DeviceInfoParameter().ToResSdkIF(resMessage);
            }
            return si;
        }

        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo si = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            si.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            // One converter instance serves both directions: it builds the request from reqConfirm
            // and later converts the response.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert.ConfirmParameter convert = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert.ConfirmParameter();
            APP_REQ_EXT_CONFIRM_IF reqMessage = convert.ToReqMessage(reqConfirm);
            APP_RES_EXT_CONFIRM_IF resMessage = new APP_RES_EXT_CONFIRM_IF();
            // Assigned after ToReqMessage, so it overrides any FunctionVersion the conversion may
            // have produced from reqConfirm.
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = this.m_Main.AppReqExtConfirm(reqMessage, ref resMessage);
            this.AddErrorInfo(errorInfo, ref si);
            if (si.TotalStatus == "1")
            {
                // On a failing status this assignment is skipped, and resConfirm keeps the
                // caller's value.
                resConfirm = convert.ToResSdkIF(resMessage);
            }
            return si;
        }
    }
}
