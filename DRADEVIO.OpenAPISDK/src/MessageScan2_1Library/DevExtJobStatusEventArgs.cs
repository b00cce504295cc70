using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    using System;

    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.JobStatusEvent"/> event.</summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
        /// <summary>Gets the account used for the operation to acquire the information for.</summary>
        public string Account
        {
            // With a private setter, handlers cannot alter the account the job status refers to;
            // only this class assigns it.
            private set;
            get;
        }

    }
}
