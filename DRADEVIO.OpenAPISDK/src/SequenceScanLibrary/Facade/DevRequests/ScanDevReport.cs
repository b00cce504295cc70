using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// Base of the reports a device sends to a Scan application (in the shape of ScanDevRequest).
    /// </summary>
    public abstract class ScanDevReport : IDevReport
    {
        protected string m_MacAddress;
        protected string m_SessionID;
        protected string m_MfpNode;
        protected string m_MessageName;

        public string SessionID
        {
            get { return m_SessionID; }
        }

        public string MfpNode
        {
            get { return m_MfpNode; }
        }

        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }
    }
}
