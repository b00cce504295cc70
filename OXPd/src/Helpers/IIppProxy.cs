/*
 * Declares IPP print and query calls, and every call returns an IppResponse. SendRequest takes an
 * IppRequest that the caller has already built. The print calls send either the document bytes or
 * a document URI with a user name, password and cookie.
 */
using OXPd.Common;

namespace OXPd.Helpers
{
    public interface IIppProxy : IProxy
    {
        IppResponse GetJobAttributes(int jobId);
        IppResponse GetPrinterAttributes(string format); 
        IppResponse GetPrinterAttributes();
        /// <summary>
        /// colorMode is a free string with no enumeration to limit its values.
        /// </summary>
        IppResponse PrintJob(string uiContextId, byte[] printJobData, int copies, bool duplex, string colorMode);
        /// <summary>
        /// Same arguments as PrintJob, plus an int[] of finishing options.
        /// </summary>
        IppResponse PrintJobWithFinishing(string uiContextId, byte[] printJobData, int copies, bool duplex, string colorMode, int[] finishingOptions);
        IppResponse PrintURI(string documentUri, string userName, string password, string cookie, string uiContextId, int copies, bool duplex, string colorMode);
        IppResponse PrintURIWithFinishing(string documentUri, string userName, string password, string cookie, string uiContextId, int copies, bool duplex, string colorMode, int[] finishingOptions);
        IppResponse PriorityPrintEnter(string uiContextId);
        IppResponse PriorityPrintExit(string uiContextId);
        IppResponse CancelJob(int jobId);
        IppResponse SendRequest(IppRequest request);
    }
}
