using System.Collections.Generic;

namespace Evritro.Mps.SecurePullPrint.iMFP.DataService.Models
{
    /// <summary>
    /// The administrator credentials stored for one printer.
    /// </summary>
    public class PrinterCredentialsResponse
    {
        public List<PrinterCredential> PrinterCredentials { get; set; }
    }

    public class PrinterCredential
    {
        public string Id { get; set; }

        public string Username { get; set; }

        public List<string> Passwords { get; set; }
    }

    /// <summary>
    /// A step of a provisioning workflow as the connector reports it while working.
    /// </summary>
    public class ExecutionProgress
    {
    }
}
