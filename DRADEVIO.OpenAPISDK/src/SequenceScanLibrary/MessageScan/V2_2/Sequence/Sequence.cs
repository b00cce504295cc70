/*
 * Carries SDK-level device-info and confirm requests to the MessageScan 2.2 library through the
 * MainControlManager given to the constructor. Each public method starts from a status of "1",
 * sets the configured FunctionVersion on the library request, sends it through m_Main, and merges
 * the returned status with AddErrorInfo. The library response is converted and written to the
 * caller's ref argument only when the merged status is still "1". Otherwise that argument keeps
 * whatever the caller passed in.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using KMSI = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using CV = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Sequence
{
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Both public methods read this object's communication settings and send their requests
        /// through it without a null check, so it must be set before either runs.
        /// </summary>
        MessageScan2_2Library.MainControlManager m_Main = null;

        public Sequence(MessageScan2_2Library.MainControlManager main)
        {
            m_Main = main;
        }


        /// <summary>
        /// Merges a device-side status into the application status. A null report or a TotalStatus
        /// of "1" leaves statusInfo unchanged, so it still reads as success.
        /// </summary>
        private void AddErrorInfo(MessageScan2_2Library.IF.StatusInfoNS.StatusInfo errorInfo, ref KMSI.StatusInfo statusInfo)
        {
            if (errorInfo != null)
            {
                if (errorInfo.TotalStatus != "1")
                {
                    // A failing report overwrites the overall status, with or without an error
                    // list. The caller later checks this value to decide whether to fill its output.
                    statusInfo.TotalStatus = errorInfo.TotalStatus;
                    // Error entries are copied only when both the list and its inner collection
                    // exist. A failing report without them still changes TotalStatus but adds no
                    // entries.
                    if (errorInfo.ErrorInfoList != null && errorInfo.ErrorInfoList.StatusErrorInfo != null)
                    {

                        // The list is created only when needed, so entries already in statusInfo
                        // are kept and new ones are added after them.
                        if (statusInfo.ErrorInfoList == null)
                        {
                            statusInfo.ErrorInfoList = new KMSI.ErrorInfoList();
                        }

                        foreach (MessageScan2_2Library.IF.StatusInfoNS.StatusErrorInfo input in errorInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            object asrcobj = input;
                            object adstobj = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

                            // AToB converts between the two libraries' StatusErrorInfo types, and
                            // an entry it cannot copy is skipped without touching TotalStatus.
                            // Example: a report with TotalStatus "2" and three entries, one of
                            // which fails to convert, leaves statusInfo with TotalStatus "2" and
                            // two added entries.
                            if (new Convert.CopyValue().AToB(asrcobj, ref adstobj))
                            {
                                KMSI.StatusErrorInfo output = ((KMSI.StatusErrorInfo)adstobj).Clone();
                                statusInfo.ErrorInfoList.Add(output);
                            }
                        }
                    }
                }
            }
        }

        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            KMSI.StatusInfo iF_StatusInfo = new KMSI.StatusInfo();
            // Start from success. AddErrorInfo changes this only when the device reports a non-"1"
            // status.
            iF_StatusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

                // The function version comes from the shared communication setting, so both
                // methods send the same configured value.
                reqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtGetDeviceInfo(reqGetDeviceInfo, ref resGetDeviceInfo);

            this.AddErrorInfo(errorInfo, ref iF_StatusInfo);

            // On a non-"1" status deviceInfo is not assigned, so the caller gets its own value
            // back along with the error status.
            if (iF_StatusInfo.TotalStatus == "1")
            {
                deviceInfo = new Convert.DeviceInfoParameter().ToResSdkIF(resGetDeviceInfo);
            }

            return iF_StatusInfo;
        }



        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            KMSI.StatusInfo iF_StatusInfo = new KMSI.StatusInfo();
            iF_StatusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            // The same converter instance builds the request here and converts the response later.
            CV.ConfirmParameter conparam = new CV.ConfirmParameter();

            DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqConfirm2 = conparam.ToReqMessage(reqConfirm);
            DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.AppResExtConfirmNS.AppResExtConfirm resConfirm2 = new MessageScan2_2Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            reqConfirm2.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            errorInfo = m_Main.AppReqExtConfirm(reqConfirm2, ref resConfirm2);

            this.AddErrorInfo(errorInfo, ref iF_StatusInfo);

            // As in GetDeviceInfo, resConfirm is replaced only on success.
            if (iF_StatusInfo.TotalStatus == "1")
            {
                resConfirm = conparam.ToResSdkIF(resConfirm2);
            }

            return iF_StatusInfo;
        }
    }
}
