using System;
using System.IO;
using System.Net;
using ElteLix.Mps.Client.Mfp.Commons;

namespace ElteLix.Mps.Client.Mfp.Common.Implementation
{
    /// <summary>
    /// Compares the machine's fully qualified name with the one recorded in a file when devices were
    /// first set up from this machine; the first call records it.
    /// </summary>
    public class LocalEnvironmentAgent : ILocalEnvironmentAgent
    {
        private readonly string _recordFile;

        public LocalEnvironmentAgent(string recordFile)
        {
            _recordFile = recordFile;
        }

        public bool FqdnHasChanged
        {
            get
            {
                var fqdn = Dns.GetHostEntry(string.Empty).HostName;
                if (!File.Exists(_recordFile))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_recordFile)));
                    File.WriteAllText(_recordFile, fqdn);
                    return false;
                }

                return !string.Equals(File.ReadAllText(_recordFile).Trim(), fqdn, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
