/*
 * Event arguments for a device asking whether a job may start, one class per job type. Both pass
 * the IP address, MAC address, function version and application setting info through the base
 * class. Each wraps the interface request in a typed request object and holds a new, empty
 * response that the handler fills before the answer is built.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>A printer asks whether a Print job may start (DevReqExtConfirmStartJob, job type Print), in the shape of the Box one.</summary>
    public class PrintJobStartConfirmEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private PrintJobStartConfirmRequest m_Request;
        private PrintJobStartConfirmResponse m_Response;

        public PrintJobStartConfirmEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            ReqConfirmStartJob request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request wrapper is built once, in the constructor, and the Request property
            // returns that same object on every read.
            m_Request = new PrintJobStartConfirmRequest(request);
            // The response starts empty on each new instance. It has no setter, so a handler
            // changes this object rather than replacing it.
            m_Response = new PrintJobStartConfirmResponse();
        }

        public PrintJobStartConfirmRequest Request
        {
            get { return m_Request; }
        }

        public PrintJobStartConfirmResponse Response
        {
            get { return m_Response; }
        }
    }

    /// <summary>A printer asks whether a Scan job may start (DevReqExtConfirmStartJob, job type Scan).</summary>
    public class ScanJobStartConfirmEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private ScanJobStartConfirmRequest m_Request;
        private ScanJobStartConfirmResponse m_Response;

        public ScanJobStartConfirmEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            ReqConfirmStartJob request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new ScanJobStartConfirmRequest(request);
            m_Response = new ScanJobStartConfirmResponse();
        }

        public ScanJobStartConfirmRequest Request
        {
            get { return m_Request; }
        }

        public ScanJobStartConfirmResponse Response
        {
            get { return m_Response; }
        }
    }
}
