using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The raw print of the GeneralBrowser message libraries (SendToRaw, GetPrintDataStream, CreatePJLStream): it
    /// builds a print job's data (a PJL job header with the driver job ID, the application node and the
    /// authentication parameters, the caller's PJL commands, the language to enter, the print file and the PJL end
    /// of job) and writes a stream to a device's raw port, directly or through a SOCKS 5 proxy.
    /// </summary>
    public static class RawPrintSender
    {
        private const string UEL = "\u001B%-12345X";
        private const string NO_OUTPUT = "NoOutput";
        private static readonly string[] s_Languages = { "PCL", "PCLXL", "PDF", "POSTSCRIPT", "TIFF", "JPEG", "XPS" };
        private static int s_LastDriverJobID = Environment.TickCount & 0xFFFF;

        public static string NewDriverJobID()
        {
            return Interlocked.Increment(ref s_LastDriverJobID).ToString();
        }

        /// <summary>The PJL put before the print file; fileType is the name of the message library's PrintFileTypes value.</summary>
        public static MemoryStream CreatePJLStream(string driverJobID, string fileName, string fileType, Stream pjl, string appNode, int[] anyParameterList)
        {
            StringBuilder header = new StringBuilder(UEL + "@PJL\r\n");
            header.AppendFormat("@PJL JOB NAME=\"{0}\"\r\n", fileName);
            header.AppendFormat("@PJL SET JOBATTR=\"DRIVERJOBID={0}\"\r\n", driverJobID);
            if (!String.IsNullOrEmpty(appNode))
            {
                header.AppendFormat("@PJL SET JOBATTR=\"APPNODE={0}\"\r\n", appNode);
            }
            if (anyParameterList != null)
            {
                for (int i = 0; i < anyParameterList.Length; i++)
                {
                    header.AppendFormat("@PJL SET JOBATTR=\"PARAMETER{0}={1}\"\r\n", i + 1, anyParameterList[i]);
                }
            }
            MemoryStream stream = new MemoryStream();
            Write(stream, header.ToString());
            if (pjl != null)
            {
                pjl.CopyTo(stream);
            }
            string language = fileType == "PS" ? "POSTSCRIPT" : fileType;
            if (Array.IndexOf(s_Languages, language) >= 0)
            {
                Write(stream, "@PJL ENTER LANGUAGE=" + language + "\r\n");
            }
            stream.Position = 0;
            return stream;
        }

        /// <summary>The whole print job: the PJL, the print file (left out for NoOutput) and the PJL end of job.</summary>
        public static MemoryStream CreatePrintData(string driverJobID, string fileName, string fileType, Stream fileStream, Stream pjl, string appNode, int[] anyParameterList)
        {
            MemoryStream stream = CreatePJLStream(driverJobID, fileName, fileType, pjl, appNode, anyParameterList);
            stream.Position = stream.Length;
            if (fileStream != null && fileType != NO_OUTPUT)
            {
                fileStream.CopyTo(stream);
            }
            Write(stream, UEL + "@PJL EOJ NAME=\"" + fileName + "\"\r\n" + UEL);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Writes data to port of address, or of proxyAddress's SOCKS 5 target when one is given, then keeps the
        /// connection open up to delayTime ms for the device to read it all.
        /// </summary>
        public static void Send(string address, int port, Stream data, int delayTime,
            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword, MFPLogInfo logInfo)
        {
            if (data == null)
            {
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            using (TcpClient client = new TcpClient())
            {
                if (String.IsNullOrEmpty(proxyAddress))
                {
                    client.Connect(address, port);
                }
                else
                {
                    client.Connect(proxyAddress, proxyPort);
                    ConnectThroughSocks(client.GetStream(), address, port, proxyUserName, proxyPassword);
                }
                SDKTrace.Trace(string.Format("SendToRaw {0}:{1}", address, port), logInfo);
                NetworkStream network = client.GetStream();
                data.CopyTo(network);
                network.Flush();
                client.Client.Shutdown(SocketShutdown.Send);
                client.ReceiveTimeout = Math.Max(delayTime, 1);
                try
                {
                    byte[] buffer = new byte[256];
                    while (network.Read(buffer, 0, buffer.Length) > 0)
                    {
                    }
                }
                catch (IOException)
                {
                    // the device keeps the connection open past the delay time
                }
            }
        }

        private static void ConnectThroughSocks(NetworkStream stream, string address, int port, string userName, string password)
        {
            bool login = !String.IsNullOrEmpty(userName);
            stream.Write(login ? new byte[] { 5, 1, 2 } : new byte[] { 5, 1, 0 }, 0, 3);
            byte[] reply = Read(stream, 2);
            if (reply[0] != 5 || reply[1] != (login ? 2 : 0))
            {
                throw new SDKLibraryException("The SOCKS proxy refused the authentication method.");
            }
            if (login)
            {
                byte[] user = Encoding.ASCII.GetBytes(userName);
                byte[] pass = Encoding.ASCII.GetBytes(password ?? String.Empty);
                MemoryStream auth = new MemoryStream();
                auth.WriteByte(1);
                auth.WriteByte((byte)user.Length);
                auth.Write(user, 0, user.Length);
                auth.WriteByte((byte)pass.Length);
                auth.Write(pass, 0, pass.Length);
                stream.Write(auth.ToArray(), 0, (int)auth.Length);
                if (Read(stream, 2)[1] != 0)
                {
                    throw new SDKLibraryException("The SOCKS proxy refused the user name or password.");
                }
            }
            byte[] host = Encoding.ASCII.GetBytes(address);
            MemoryStream request = new MemoryStream();
            request.Write(new byte[] { 5, 1, 0, 3, (byte)host.Length }, 0, 5);
            request.Write(host, 0, host.Length);
            request.WriteByte((byte)(port >> 8));
            request.WriteByte((byte)port);
            stream.Write(request.ToArray(), 0, (int)request.Length);
            reply = Read(stream, 4);
            if (reply[1] != 0)
            {
                throw new SDKLibraryException("The SOCKS proxy could not connect to " + address + ":" + port + " (reply " + reply[1] + ").");
            }
            int rest = reply[3] == 1 ? 4 : reply[3] == 4 ? 16 : Read(stream, 1)[0];
            Read(stream, rest + 2);
        }

        private static byte[] Read(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    throw new SDKLibraryException("The SOCKS proxy closed the connection.");
                }
                read += n;
            }
            return buffer;
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
