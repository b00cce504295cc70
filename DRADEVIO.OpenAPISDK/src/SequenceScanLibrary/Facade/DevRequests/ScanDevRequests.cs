/*
 * Wraps the device's incoming messages and the application's outgoing answers in facade objects.
 * Each request class takes the device message in its constructor, records a fixed message name,
 * and keeps the message as BaseObject. It also lifts the device ID, application node and session
 * ID out of that message into inherited fields. Each response class can build a new message that
 * holds only the result from the inherited ToResult, or parse a received message and hand its
 * Result to the inherited Parse. The report class reads the device ID and node the same way, but
 * never a session.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    // The requests and answers of the device requests whose facade events the tree names without their request and
    // response classes: each request keeps the device's message (BaseObject) and its session, the answer is built
    // from the result the handler sets, or is the handler's own message (BaseObject).

    public class ScreenItemsRequest : ScanDevRequest
    {
        /// <summary>
        /// The device message as received. It is stored by reference and exposed unchanged through
        /// BaseObject.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData m_BaseObject;

        /// <summary>
        /// A null request makes Parse throw ArgumentNullException, so the constructor throws and no
        /// object is returned, even though the message name was already set.
        /// </summary>
        public ScreenItemsRequest(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request)
        {
            // A fixed name that every instance of this class records in the inherited
            // m_MessageName. Each class in this file sets its own.
            m_MessageName = "DevReqExtGetData";
            Parse(request);
        }

        /// <summary>
        /// This method is public, so it can run again on an existing object. BaseObject is always
        /// replaced, but each identifier changes only when the new message has the matching part.
        /// Otherwise the value from an earlier message stays, or null on a fresh object.
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            // Every part of the message is optional here: a missing DeviceInformation leaves
            // m_MacAddress as it was, rather than failing.
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            // The session ID lands in the inherited m_SessionID. A message with no Session leaves
            // it null on a new object.
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        /// <summary>
        /// This property is read-only, unlike the response classes' BaseObject, so the received
        /// message can be read from here but not replaced.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>
    /// Same construction and Parse rules as ScreenItemsRequest, for the ReqGetControlData message
    /// type.
    /// </summary>
    public class SelectionListItemsRequest : ScanDevRequest
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData m_BaseObject;

        public SelectionListItemsRequest(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData request)
        {
            m_MessageName = "DevReqExtGetControlData";
            Parse(request);
        }

        /// <summary>
        /// The same null handling as the other requests: only the message itself must be non-null,
        /// and its three parts may each be absent.
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>
    /// Wraps ReqGetApplicationConfiguration in the same way: the message is kept whole, and the
    /// three identifiers are copied out when present.
    /// </summary>
    public class ImageTransferSettingRequest : ScanDevRequest
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration m_BaseObject;

        public ImageTransferSettingRequest(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration request)
        {
            m_MessageName = "DevReqExtGetApplicationConfiguration";
            Parse(request);
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>
    /// Wraps ReqConfirmSetting with the same pattern. Its BaseObject still holds the full message,
    /// so anything in it beyond the three identifiers is read from there.
    /// </summary>
    public class CustomSettingValidateRequest : ScanDevRequest
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting m_BaseObject;

        public CustomSettingValidateRequest(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting request)
        {
            m_MessageName = "DevReqExtConfirmSetting";
            Parse(request);
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>
    /// Its message type comes from the GeneralBrowser library's IF namespace, not this library's,
    /// yet it is wrapped exactly like the Scan-specific requests and still derives from
    /// ScanDevRequest.
    /// </summary>
    public class JobStartConfirmRequest : ScanDevRequest
    {
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob m_BaseObject;

        public JobStartConfirmRequest(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob request)
        {
            m_MessageName = "DevReqExtConfirmStartJob";
            Parse(request);
        }

        /// <summary>
        /// Relies on the GeneralBrowser ReqConfirmStartJob exposing the same DeviceInformation,
        /// ApplicationRegistration and Session parts as the Scan messages.
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>
    /// Another GeneralBrowser message type (ReqGetScreen), handled the same way as the others.
    /// </summary>
    public class PanelScreenRequest : ScanDevRequest
    {
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen m_BaseObject;

        public PanelScreenRequest(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen request)
        {
            m_MessageName = "DevReqExtGetScreen";
            Parse(request);
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>
    /// A response to the device. It holds either a message it received through Parse or one a
    /// handler assigns through BaseObject, and it can also build a fresh message from the inherited
    /// result.
    /// </summary>
    public class ScreenItemsResponse : ScanDevResponse
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData m_BaseObject;

        /// <summary>
        /// Only the message name is set here. BaseObject stays null until it is assigned or Parse
        /// runs.
        /// </summary>
        public ScreenItemsResponse()
        {
            m_MessageName = "DevResExtGetData";
        }

        /// <summary>
        /// Builds a new message on every call and fills only Result, from the inherited ToResult.
        /// BaseObject is not consulted, so fields set on that message do not reach this output.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData ToResGetData()
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData();
            response.Result = ToResult();
            return response;
        }

        /// <summary>
        /// Keeps the message even when it has no Result. In that case base.Parse is skipped, and
        /// the inherited result state stays as it was.
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        /// <summary>
        /// This property is settable, unlike the request classes' BaseObject, so a handler can
        /// supply a complete message of its own instead of the one ToResGetData builds.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>
    /// Same build-and-parse pattern as ScreenItemsResponse, for the ResGetControlData message.
    /// </summary>
    public class SelectionListItemsResponse : ScanDevResponse
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData m_BaseObject;

        public SelectionListItemsResponse()
        {
            m_MessageName = "DevResExtGetControlData";
        }

        /// <summary>
        /// Each call returns a separate ResGetControlData whose only set field is Result.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData ToResGetControlData()
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData();
            response.Result = ToResult();
            return response;
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>
    /// Same pattern again, for the ResGetApplicationConfiguration message.
    /// </summary>
    public class ImageTransferSettingResponse : ScanDevResponse
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration m_BaseObject;

        public ImageTransferSettingResponse()
        {
            m_MessageName = "DevResExtGetApplicationConfiguration";
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration ToResGetApplicationConfiguration()
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
            response.Result = ToResult();
            return response;
        }

        /// <summary>
        /// As in the other responses, a null source throws ArgumentNullException before BaseObject
        /// changes, so a failed call leaves the object untouched.
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>
    /// Same pattern for ResConfirmSetting. The result carried back comes only from the inherited
    /// state, through ToResult.
    /// </summary>
    public class CustomSettingValidateResponse : ScanDevResponse
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting m_BaseObject;

        public CustomSettingValidateResponse()
        {
            m_MessageName = "DevResExtConfirmSetting";
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting ToResConfirmSetting()
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting();
            response.Result = ToResult();
            return response;
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>
    /// The answer built here is the GeneralBrowser library's ResConfirmStartJob type, but the
    /// result still comes from this library's ScanDevResponse base.
    /// </summary>
    public class JobStartConfirmResponse : ScanDevResponse
    {
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob m_BaseObject;

        public JobStartConfirmResponse()
        {
            m_MessageName = "DevResExtConfirmStartJob";
        }

        /// <summary>
        /// Result is the only field filled, just as in the Scan-specific responses.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob ToResConfirmStartJob()
        {
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob response = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob();
            response.Result = ToResult();
            return response;
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>
    /// Same pattern, for the ResAuthenticate message.
    /// </summary>
    public class ApplicationAuthenticateResponse : ScanDevResponse
    {
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate m_BaseObject;

        public ApplicationAuthenticateResponse()
        {
            m_MessageName = "DevResExtAuthenticate";
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate ToResAuthenticate()
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate();
            response.Result = ToResult();
            return response;
        }

        /// <summary>
        /// Parse stores the message first and then reads its Result, so BaseObject is set even when
        /// Result is null.
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>
    /// A report, not a request, so it derives from ScanDevReport. Its session ID stays null on
    /// every instance, because only the device ID and node are copied out.
    /// </summary>
    public class PanelDialogCloseReport : ScanDevReport
    {
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen m_BaseObject;

        /// <summary>
        /// Unlike the request classes, this class has no separate Parse method, so all reading of
        /// the report happens here and cannot be repeated.
        /// </summary>
        public PanelDialogCloseReport(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen report)
        {
            // The null check sits in the constructor itself: a null report throws before the
            // message name or any field is set.
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }
            m_MessageName = "DevRptExtNotifyCloseScreen";
            m_BaseObject = report;
            if (report.DeviceInformation != null)
            {
                m_MacAddress = report.DeviceInformation.DeviceID;
            }
            if (report.ApplicationRegistration != null)
            {
                m_MfpNode = report.ApplicationRegistration.Node;
            }
        }

        /// <summary>
        /// This property is read-only, and the message is fixed at construction.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
