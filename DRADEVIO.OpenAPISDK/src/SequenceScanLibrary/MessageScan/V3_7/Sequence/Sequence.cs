using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Sequence
{
    /// <summary>
    /// シーケンス class 
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// main control pointer 
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan3_7Library.MainControlManager m_Main;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="main">main control</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageScan3_7Library.MainControlManager main)
        {
            // Holds the main control that every request in this class is sent through; the
            // constructor only stores it, so a null here surfaces as an exception on the first
            // request.
            m_Main = main;
        }

        /// <summary> 
        /// Insert a error inforamation 
        /// </summary> 
        /// <param name="messageStatusInfo">The process result status</param>
        /// <param name="sequenceStatusInfo">RefThe process result status</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.StatusInfoNS.
                                  StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            //--- Called Log output ---
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The status is merged when the device reports a status other than "1", its errors
            // when an error list is present; a null result or a success leaves the shared status
            // as it was.
            if ((messageStatusInfo != null) &&
                (messageStatusInfo.TotalStatus != "1"))
            {
                // Process result status
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ((messageStatusInfo.ErrorInfoList == null) ||
                    (messageStatusInfo.ErrorInfoList.StatusErrorInfo == null))
                {
                    return;
                }

                //- Check attribute error -
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The attribute error is generated
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                // Each device error entry is converted separately, so one entry that fails to
                // convert is skipped without dropping the others.
                foreach (DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.StatusInfoNS.StatusErrorInfo messageStatusErrorIf in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The entry and the target are passed as object because the copy helper works
                    // on object references and may replace the target through ref.
                    object messageStatusErrorInfo = messageStatusErrorIf;

                    // A fresh target per entry keeps one entry's values from carrying over into
                    // the next.
                    object sequenceStatusErrorInfo = new StatusErrorInfo();

                    // Only entries that the copy helper reports as copied are added; anything else
                    // is silently left out of the result.
                    if (new CopyValue().AToB(messageStatusErrorInfo, ref sequenceStatusErrorInfo))
                    {
                        // The added error is a clone of the copied object rather than the object
                        // itself.
                        StatusErrorInfo addErrorInfo = ((StatusErrorInfo)sequenceStatusErrorInfo).Clone();

                        // Add an error information acquired to SequenceGeneralBrowserLibrary.IF.StatusInfoNS,DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo
                        sequenceStatusInfo.ErrorInfoList.Add(addErrorInfo);
                    }
                }
            }
        }

        #region Scalabiltiy
        /// <summary>
        /// Get device information
        /// </summary> 
        /// <param name="deviceInfo">Device information</param>
        /// <returns>Process result</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
            GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //--- Called Log output ---
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Request message 
            DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            // Response message 
            DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // Process result status
            StatusInfo totalStatus = new StatusInfo();
            // The status starts at "1" and only changes when the device reports an error, so
            // success is assumed unless error merging overwrites it.
            totalStatus.TotalStatus = "1";

            // Setting a request message
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Get a device information
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage),ref totalStatus);

            // Successful 
            if ("1".Equals(totalStatus.TotalStatus))
            {
                //- Set a device information - Parameter conversion Internal I/F options to SDKIF response 
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }

            // The out parameter is replaced only on success; on failure the caller keeps whatever
            // device information it passed in.
            return totalStatus;
        }
        #endregion

        #region Sequence

        /// <summary>
        /// Change the item value being set of the scanned file
        /// </summary>
        /// <param name="reqConfirm">Request message of Confirm Method.</param>
        /// <param name="resConfirm">Response message of Confirm Method.</param>
        /// <returns>Process result</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
            Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
                    ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            //--- Called Log output ---
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Setting a request message 
            // Parameter conversion SDKIF request to Internal I/F options
            DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage =
                                                ConfirmParameter.ToReqMessage(reqConfirm);
            // The function version is always taken from the communication settings and overrides
            // anything the converter set.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
 
            // Response message 
            DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage =
                       new DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            // Process result status
            StatusInfo totalStatus = new StatusInfo();
            // Starts as "1" so that the response is copied back only when the device reported no
            // error.
            totalStatus.TotalStatus = "1";

            // Change the item value being set of the scanned file
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref totalStatus);

            // Successful 
            if ("1".Equals(totalStatus.TotalStatus))
            {
                //- Set result - Parameter conversion Internal I/F options to SDKIF response 
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }

            // On failure resConfirm is left unchanged, so callers must check the returned status
            // before reading it.
            return totalStatus;
        }

        /// <summary>
        /// Switch to the Scan screen.
        /// </summary>
        /// <param name="reqChangeScreen">Request message of ChangeScreen Method.</param>
        /// <returns>Process result</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
            ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            //--- Called Log output ---
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Setting a request message 
            // Parameter conversion SDKIF request to Internal I/F options
            DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage =
                                                ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // The function version comes from the communication settings, the same as for the
            // other requests.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
 
            // Response message 
            DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage =
                                new DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            // Process result status
            StatusInfo totalStatus = new StatusInfo();
            // Starts as "1"; there is no response body to map, so the status is the only result of
            // this call.
            totalStatus.TotalStatus = "1";

            // Switch to the Scan screen
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref totalStatus);

            // The response message is filled by the device call but never read or returned.
            return totalStatus;
        }
        #endregion    
    }
}
