using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;


using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;


using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// This class manages relation of Sequence Control Unit and Device Control Unit.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        // Common Library Side
        #region Event API
        /// <summary>
        /// Call this method to deliver the ConfirmStartJob event.
        /// This method does not return until the event ConfirmStartJob is terminated.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ConfirmStartJob event information</param>
        protected virtual void OnEventConfirmStartJob(
            Object sender, ConfirmStartJobEventArgs e)
        {
            // Log
            SDKTrace.Trace("Call "
                + System.Reflection.MethodBase.GetCurrentMethod().Name
                + " Method", m_MFPLogInfo);
            // Log (for XML data)
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // Any exception below, including one thrown by the application's handler, is turned
            // into a NACK with code "129" so that the device always receives a response.
            try
            {
                // Check whether a request is a Request to the registered application, when it's extension.
                // Because a cooperative application has done RequestRegistration, so as a result, since a session
                // is lost, it is necessary to react to a registered request. Since only a request about a signal is
                // received when it is a basic method, it is not necessary to confirm it with status area.
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Update the session only when the session exists.
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // A session is not exists
                    e.Response = new ResConfirmStartJob();
                    // An unknown session ID gets code "131". The handler is not called, so the
                    // application never sees requests for sessions that were lost or never
                    // registered.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: ConfirmStartJob Event",
                        "131");
                    // Log (Fault)
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                // The event delivery 
                if (m_ConfirmStartJobHandler == null)
                {
                    // The event handler is not registered
                    e.Response = new ResConfirmStartJob();
                    // With no subscriber on m_ConfirmStartJobHandler the request cannot be delivered, so the reply is
                    // NACK code "130".
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: ConfirmStartJob Event",
                        "130");
                    // Log (Fault)
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                // The event delivery 
                this.m_ConfirmStartJobHandler(this, e);

                // The handler signals its answer by setting e.Response. If it is left null, the
                // device gets NACK code "1" instead of m_StartPrintJobHandler empty reply.
                if (e.Response == null)
                {
                    // Null return value
                    e.Response = new ResConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError(
                        "There was no response data from the application\\: ConfirmStartJob Event",
                        "1");
                    // Log (Fault)
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ee)
            {
                // This replaces any partial response the handler may have set before throwing.
                e.Response = new ResConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:ConfirmStartJob Event",
                    "129");
                // Log (Fault)
                SDKTrace.Fatal(ee.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // Log (XML data)
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Get negative Result Object for error
        /// </summary>
        /// <param name="description">Description for error code</param>
        /// <param name="errorCode">Error Code</param>
        /// <returns>Result Object</returns>
        private Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Every error reply built here has ResultInfo "2" and m_StartPrintJobHandler ErrorInfo carrying the given
            // code. Only the code and the detail text differ between callers.
            Result result = new Result();
            result.ResultInfo = "2"; 
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            // The doubled backslashes produce literal backslash sequences in the string. They are
            // part of the message format sent to the device, so keep them as written.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        #endregion

        #region Method

        /// <summary>
        /// Obtain AddresseInfo object
        /// </summary>
        public AddressInfo AddressInfo
        {
            get
            {
                // A copy is returned so callers cannot change the stored configuration through it.
                // The result is null when no AddressInfo is configured.
                if (m_Configuration.AddressInfo != null)
                {
                    AddressInfo addrInfo = m_Configuration.AddressInfo.Clone();
                    return addrInfo;
                }
                return null;
            }
        }
 
        /// <summary>
        /// Common Library setting object
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                // This returns a clone, or null when the setting is absent. Changes made to the
                // returned object do not reach m_Configuration.
                if (m_Configuration.CommonLibrarySetting != null)
                {
                    CommonLibrarySetting commonLibrarySetting = m_Configuration.CommonLibrarySetting.Clone();
                    return commonLibrarySetting;
                }
                return null;
            }
        }

        /// <summary>
        /// DeviceCommunicationSetting
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                // This returns a clone, or null when the setting is absent. Changes made to the
                // returned object do not reach m_Configuration.
                if (m_Configuration.DeviceCommunicationSetting != null)
                {
                    DeviceCommunicationSetting deviceCommunicationSetting = m_Configuration.DeviceCommunicationSetting.Clone();
                    return deviceCommunicationSetting;
                }
                return null;
            }
        }

        /// <summary>
        /// Get flag of reception events activated
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            get { return m_IsStartingReceiveEvent; }
        }

        /// <summary>
        /// ReceiveFunctionVersionList
        /// </summary>
        public ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            get
            {
                if (m_Configuration.ReceiveFunctionVersionList != null)
                {
                    // This returns a clone, or null when the list is absent. Changes made to the
                    // returned object do not reach m_Configuration.
                    ReceiveFunctionVersionList receiveFunctionVersionList = m_Configuration.ReceiveFunctionVersionList.Clone();
                    return receiveFunctionVersionList;
                }
                return null;
            }
        }

        /// <summary>
        /// PJL footer of the device control unit's telegram
        /// </summary>
        public byte[] PJLFooter
        {
            get
            {
                // A new array is built on every read, so a caller that changes the returned bytes
                // cannot alter the footer seen by later callers.
                return new byte[]
                {
                    27, //[ESC]
                    37, //%
                    45,// -
                    49, //1
                    50, //2
                    51, //3
                    52, //4
                    53, //5
                    88,// X
                    64, //@
                    80,// P
                    74,// J
                    76, //L
                    32, // (the SP)
                    69, //E
                    79, //O
                    74, // J
                    13, // [CR]
                    10, // [LF]
                    27, //[ESC]
                    37, //%
                    45,// -
                    49, //1
                    50, //2
                    51, //3
                    52, //4
                    53, //5
                    88, //X
                };
            }
        }

        /// <summary>
        /// The delay is stored even when no protocol instance exists yet. Each non-null version
        /// instance receives the value immediately.
        /// </summary>
        public int SendToRawDelayTime
        {
            set
            {
                // Store the value first so the getter reports it whichever versions are currently
                // set up.
                m_SendToRawDelayTime = value;
                if (m_MessageGeneralBrowserMain4_0 != null)
                {
                    m_MessageGeneralBrowserMain4_0.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                if (m_MessageGeneralBrowserMain4_1 != null)
                {
                    m_MessageGeneralBrowserMain4_1.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                if (m_MessageGeneralBrowserMain4_5 != null)
                {
                    m_MessageGeneralBrowserMain4_5.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                if (m_MessageGeneralBrowserMain4_6 != null)
                {
                    m_MessageGeneralBrowserMain4_6.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                if (m_MessageGeneralBrowserMain4_8 != null)
                {
                    m_MessageGeneralBrowserMain4_8.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                if (m_MessageGeneralBrowserMain4_9 != null)
                {
                    m_MessageGeneralBrowserMain4_9.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                if (m_MessageGeneralBrowserMain4_10 != null)
                {
                    m_MessageGeneralBrowserMain4_10.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                if (m_MessageGeneralBrowserMain4_12 != null)
                {
                    m_MessageGeneralBrowserMain4_12.SendToRawDelayTime = m_SendToRawDelayTime;
                }
                // A protocol version added later must also be forwarded here, or it will keep its
                // own delay value.
                if (m_MessageGeneralBrowserMain4_13 != null)
                {
                    m_MessageGeneralBrowserMain4_13.SendToRawDelayTime = m_SendToRawDelayTime;
                }
            }
            get
            {
                return m_SendToRawDelayTime;
            }
        }

        /// <summary>
        /// Resource release
        /// </summary>
        public void Dispose()
        {
            // Dispose only clears the device communication setting.
            ClearDeviceCommunicationSetting();
        }
        #endregion
    }
}
