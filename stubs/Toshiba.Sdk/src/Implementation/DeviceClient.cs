// Stand-in for the Toshiba device SDK: a SOAP channel to one service of the printer.
using System;
using System.ServiceModel;
using System.Xml;

namespace Toshiba.Sdk.Implementation
{
    internal sealed class DeviceClient<T> : ClientBase<T> where T : class
    {
        public DeviceClient(string address)
            : base(new BasicHttpBinding
            {
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                // A retrieval waits while the printer scans.
                SendTimeout = TimeSpan.FromMinutes(10)
            }, new EndpointAddress(address))
        {
        }

        public T Service => Channel;

        public void CloseOrAbort()
        {
            try
            {
                Close();
            }
            catch (CommunicationException)
            {
                Abort();
            }
            catch (TimeoutException)
            {
                Abort();
            }
        }
    }
}
