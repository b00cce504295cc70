using System;
using System.Collections.Generic;
using System.Net;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Obrefen.Utils.Parsers;

namespace Mps.Client.Mfp.Obrefen.Utils
{
    /// <summary>
    /// Client of a device's job based accounting (JBA) HTTPS interface under /jba/: GET status (the number
    /// of job records not yet taken), GET acct (the JBA log) and DELETE acct (purges the log).
    /// </summary>
    public class JbaClient
    {
        private readonly ILogProvider _logger;
        private readonly Uri _baseAddress;

        public JbaClient(ILogProvider logger, string deviceAddress, int httpsPort)
        {
            _logger = logger;
            _baseAddress = new UriBuilder(Uri.UriSchemeHttps, deviceAddress, httpsPort, "jba/").Uri;
        }

        public bool Connect()
        {
            return Send("GET", "status") != null;
        }

        public bool HasUnhandledJobs()
        {
            return int.TryParse(Send("GET", "status"), out var unhandledJobs) && unhandledJobs > 0;
        }

        public bool GetAcct(out string jbaLog)
        {
            jbaLog = Send("GET", "acct");
            return jbaLog != null;
        }

        /// <summary>
        /// Takes the job records from the device: reads the log, then purges it.
        /// </summary>
        public List<ObrefenJobEvent> GetJobs()
        {
            if (!GetAcct(out var jbaLog))
                throw new WebException("The JBA log of " + _baseAddress + " could not be read.");

            var jobs = new JbaParser().ParseJbaRecord(jbaLog);
            Purge();
            return jobs;
        }

        public bool Purge()
        {
            return Send("DELETE", "acct") != null;
        }

        private string Send(string method, string path)
        {
            var address = new Uri(_baseAddress, path);
            try
            {
                using (var client = new WebClient())
                {
                    return method == "GET" ? client.DownloadString(address) : client.UploadString(address, method, string.Empty);
                }
            }
            catch (WebException e)
            {
                _logger.Runtime.LogError(Vendor.Obrefen, e, "[JbaClient.Send] {0} {1} failed", method, address);
                return null;
            }
        }
    }
}
