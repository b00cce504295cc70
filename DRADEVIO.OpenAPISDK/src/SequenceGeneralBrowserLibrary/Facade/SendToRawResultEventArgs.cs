using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>The result of a raw print job (SendToRawRequest.Send): the driver job ID the device got, or the exception.</summary>
    public class SendToRawResultEventArgs : GeneralBrowserAppResponseEventArgs
    {
        private SendToRawRequest m_Request;
        private string m_IPAddress;
        private string m_DriverJobID;

        public SendToRawResultEventArgs(SendToRawRequest request)
        {
            m_MessageName = "SendToRaw";
            m_Request = request;
            m_IPAddress = String.Empty;
        }

        internal void SetIPAddress(string ipAddress)
        {
            m_IPAddress = ipAddress;
        }

        internal void SetDriverJobID(string driverJobID)
        {
            m_DriverJobID = driverJobID;
        }

        public SendToRawRequest Request
        {
            get { return m_Request; }
        }

        public string IPAddress
        {
            get { return m_IPAddress; }
        }

        public string DriverJobID
        {
            get { return m_DriverJobID; }
        }
    }

    /// <summary>
    /// The PJL commands of a print job, one "@PJL ..." line each: read from the PJL stream a device request carries,
    /// and written back as a PJL stream.
    /// </summary>
    public class PjlItemCollection : Collection<string>
    {
        public PjlItemCollection()
        {
        }

        public PjlItemCollection(Stream pjlStream)
        {
            if (pjlStream == null)
            {
                return;
            }
            using (StreamReader reader = new StreamReader(pjlStream, Encoding.ASCII))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.StartsWith("@PJL", StringComparison.OrdinalIgnoreCase))
                    {
                        Add(line);
                    }
                }
            }
        }

        public Stream GetPjlStream()
        {
            MemoryStream stream = new MemoryStream();
            foreach (string item in this)
            {
                byte[] line = Encoding.ASCII.GetBytes(item + "\r\n");
                stream.Write(line, 0, line.Length);
            }
            stream.Position = 0;
            return stream;
        }
    }
}
