using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Starts a scan job on a device from the Scan browser application: the GeneralBrowser library's scan job
    /// request (the same request message), sent through this library's ScanBrowser client.
    /// </summary>
    public class StartJobRequest : SequenceGeneralBrowserLibrary.Facade.AppRequests.StartScanJobRequest
    {
        public StartJobRequest()
        {
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;
        }

        /// <summary>
        /// Sends the request; false when the device answered with a NACK (HasNackError, NackError).
        /// </summary>
        public new bool Send(string address)
        {
            m_NackError = null;
            m_HasNackError = false;
            ScanBrowserClient client = ScanBrowserClientManager.GetScanBrowserClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                client.StartJob(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public void Send(string address, int delayTime, StartJobResponseEventHandler callback)
        {
            ScanBrowserClient client = ScanBrowserClientManager.GetScanBrowserClient(address);
            client.SetClientProtocol(ClientProtocol);
            client.StartJob(this, delayTime, callback);
        }
    }
}
