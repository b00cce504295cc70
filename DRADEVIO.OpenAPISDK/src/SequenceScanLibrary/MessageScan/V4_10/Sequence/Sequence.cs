using System;
using System.Xml.Serialization;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Common;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.CommonUtil;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan4_10Library.MainControlManager;
    /// <summary>
    /// Sequence Control
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region Member variable
        /// <summary>
        /// Main Control Manager
        /// </summary>
        private MainControlManager m_Main;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">Main Control Manager</param>
        /// <returns>None</returns>
        /// <remarks>
        /// Create a  instance of the Sequence class.
        /// </remarks>
        public Sequence(
            MainControlManager main)
        {
            // Every request in this class goes through this manager and reads its function version
            // setting, so it must be set before any public method is called.
            m_Main = main;
        }
        #endregion

        #region AddErrorInfo
        /// <summary>
        /// Add error information
        /// </summary>
        /// <param name="messageStatusInfo">Status information of the message library</param>
        /// <param name="sequenceStatusInfo">Status information of the sequence library</param>
        /// <returns>None</returns>
        /// <remarks>
        /// Copies the error information of the message library to the sequence library.
        /// </remarks>
        private void AddErrorInfo(
            MessageScan4_10Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);           
            
            // Both are typed as object because CopyValue.AToB takes the target by ref as object;
            // the converted entry is cast back before it is added.
            object serverError, clientError;

            // Copying happens only when the message status is present and differs from "1"; the
            // errors are copied when it also carries an error list.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The message status overwrites the caller's value, so a caller that pre-sets "1"
                // sees a different value exactly when the device reported a failure.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                // Entries from this call are appended to any errors the caller's list already
                // holds.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // Each message-library error is converted on its own. An entry that AToB cannot
                // convert is skipped without changing the status already copied.
                foreach (MessageScan4_10Library.IF.StatusInfoNS.StatusErrorInfo error in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    serverError = error;
                    clientError = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // A new CopyValue is created for each entry, so no converter state carries
                    // over between errors.
                    if (new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert.CopyValue().AToB(serverError, ref clientError))
                    {
                        // The clone is added, not the converted object, so later entries never
                        // share an instance with the list.
                        sequenceStatusInfo.ErrorInfoList.Add(((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)clientError).Clone());
                    }
                }
            }
        }
        #endregion

        #region GetDeviceInfo
        /// <summary>
        /// GetDeviceInfo
        /// </summary>
        /// <param name="deviceInfo">Device Information</param>
        /// <returns>
        /// Result of the operation.
        /// 
        /// StatusInfo
        ///   TotalStatus
        ///   Status
        ///     ["0": Success, "1": Error, "2": LockError]
        ///   ErrorInfoList
        ///     ErrorLevelClassification
        ///     ErrorClassification
        ///     ErrorCode
        ///     ExceptionMessage
        ///     ErrorType
        ///     URI
        ///     SystemMessage
        ///     Message
        /// </returns>
        /// <remarks>
        /// GetDeviceInfo.
        /// </remarks>
        public override StatusInfo GetDeviceInfo(
            ref DeviceInfo deviceInfo)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // create Message request entity
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // set function version to message request entity
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // An empty response is passed by ref so the message call can fill it. If the call
            // reports errors, it is never read.
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            // The result starts at "1" and keeps that value only when AddErrorInfo copies nothing.
            // The response is converted only in that case.
            StatusInfo resultSet = new StatusInfo();
            resultSet.TotalStatus = "1";

            // Execute GetDeviceInfo API
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref resultSet);

            // deviceInfo is replaced only here. When errors are copied, the caller's deviceInfo is
            // left unchanged.
            if (resultSet.TotalStatus.Equals("1"))
            {
                // Set message response entity to calling information
                deviceInfo = SequenceScanLibrary.MessageScan.V4_10.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            // The returned status is either the starting "1" or the message library's status, with
            // its errors attached.
            return resultSet;
        }
        #endregion

        #region Confirm
        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm">Request Confirm</param>
        /// <param name="resConfirm">Response Confirm</param>
        /// <returns>
        /// Result of the operation.
        /// 
        /// StatusInfo
        ///   TotalStatus
        ///   Status
        ///     ["0": Success, "1": Error, "2": LockError]
        ///   ErrorInfoList
        ///     ErrorLevelClassification
        ///     ErrorClassification
        ///     ErrorCode
        ///     ExceptionMessage
        ///     ErrorType
        ///     URI
        ///     SystemMessage
        ///     Message
        /// </returns>
        /// <remarks>
        /// Confirm
        /// </remarks>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // set updated value to message request entity
            AppReqExtConfirm appReqExtConfirm = SequenceScanLibrary.MessageScan.V4_10.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // set function version to message request entity
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Filled by the message call and converted only when no error status is copied.
            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            // Same rule as GetDeviceInfo: "1" stays only when the message library reports no
            // copyable errors.
            StatusInfo resultSet = new StatusInfo();
            resultSet.TotalStatus = "1";

            // Execute Confirm API
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref resultSet);

            // resConfirm is overwritten only on this path. Otherwise the caller's instance is left
            // as passed.
            if (resultSet.TotalStatus.Equals("1"))
            {
                // Set message response entity to calling information
                resConfirm = SequenceScanLibrary.MessageScan.V4_10.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            // The returned status is either the starting "1" or the message library's status, with
            // its errors attached.
            return resultSet;
        }
        #endregion

        #region ChangeScreen
        /// <summary>
        /// ChangeScreen
        /// </summary>
        /// <param name="reqChangeScreen">Request Change Screen</param>
        /// <returns>
        /// Result of the operation.
        /// 
        /// StatusInfo
        ///   TotalStatus
        ///   Status
        ///     ["0": Success, "1": Error, "2": LockError]
        ///   ErrorInfoList
        ///     ErrorLevelClassification
        ///     ErrorClassification
        ///     ErrorCode
        ///     ExceptionMessage
        ///     ErrorType
        ///     URI
        ///     SystemMessage
        ///     Message
        /// </returns>
        /// <remarks>
        /// ChangeScreen
        /// </remarks>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // set updated value to message request entity
            AppReqExtChangeScreen appReqExtChangeScreen = SequenceScanLibrary.MessageScan.V4_10.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // set function version to message request entity
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // This response is only a by-ref target for the call and is never converted or
            // returned.
            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();

            StatusInfo resultSet = new StatusInfo();
            // Starts at "1" like the other requests. Only the status and the copied errors reach
            // the caller.
            resultSet.TotalStatus = "1";

            // Execute ChangeScreen API
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref resultSet);

            // Nothing from the screen-change response is passed back, only the status.
            return resultSet;
        }
        #endregion
    }
}
