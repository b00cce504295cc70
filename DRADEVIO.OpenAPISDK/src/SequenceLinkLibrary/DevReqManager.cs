/*
 * Abstract base for the per-version receivers of device requests. It declares four
 * application-facing events: getting application info, notification of a get, notification of a
 * set, and the completed-set report. Subclasses raise each event through a protected On method
 * that passes the sender and arguments on unchanged. Subclasses supply starting of reception, with
 * a variant taking a cache flag, stopping of reception, and the FunctionVersion they serve. Log
 * settings come in through the write-only MFPLogInfo property and are kept in a protected field
 * for subclasses to read.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Base of the per-version receivers: holds the application-side events that the receivers
    /// raise after converting the device requests.
    /// </summary>
    internal abstract class DevReqManager
    {
        public event GetApplicationInfoEventHandler EventGetApplicationInfo;
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo;
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo;
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo;

        protected MFPLogInfo m_MFPLogInfo;

        public abstract void StartReceiveEventControl();

        public abstract void StartReceiveEventControl(bool isCreateCache);

        public abstract void StopReceiveEventControl();

        public abstract IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; }

        // Without a handler these throw, and the receivers answer the device with an error.
        protected void OnEventGetApplicationInfo(object sender, GetApplicationInfoEventArgs e)
        {
            EventGetApplicationInfo(sender, e);
        }

        protected void OnEventNotifyGetApplicationInfo(object sender, NotifyGetApplicationInfoEventArgs e)
        {
            EventNotifyGetApplicationInfo(sender, e);
        }

        protected void OnEventNotifySetApplicationInfo(object sender, NotifySetApplicationInfoEventArgs e)
        {
            EventNotifySetApplicationInfo(sender, e);
        }

        protected void OnEventNotifyCompleteSetApplicationInfo(object sender, NotifyCompleteSetApplicationInfoEventArgs e)
        {
            EventNotifyCompleteSetApplicationInfo(sender, e);
        }

        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }
    }
}
