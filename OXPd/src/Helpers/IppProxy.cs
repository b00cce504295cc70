/*
 * Builds IPP requests for one device, sends them as HTTP POSTs and returns each reply parsed as an
 * IppResponse. Each operation method builds an operation-attributes group that opens with charset,
 * natural language and printer URI. It then adds its own operation attributes and, for printing, a
 * job-attributes group, sets the operation id on a fresh IppRequest and passes the request to
 * SendRequest. SendRequest serializes the request, posts it over https to the hostname and path
 * given to the constructor, and buffers the whole reply before parsing it. The hostname and path
 * are the only connection state; every call shares them, and Dispose clears them.
 */
using OXPd.Common;
using OXPd.Domain.ServiceDiscovery;
using System;
using System.IO;
using System.Net;

namespace OXPd.Helpers
{
    public class IppProxy : IIppProxy, IProxy
    {
        /// <summary>
        /// Host used in both the printer-uri attribute and the POST URL; Dispose sets it to null.
        /// </summary>
        private string hostname;
        /// <summary>
        /// Appended straight after the hostname with no separator added, so it needs its own
        /// leading slash for the URI to be well formed.
        /// </summary>
        private string ippPath;
        /// <summary>
        /// Set by the first Dispose(true), so any later call returns early.
        /// </summary>
        private bool disposed;
        private string adminPassword;

        public IppProxy(string hostname, string ippPath)
        {
            this.hostname = hostname;
            this.ippPath = ippPath;
        }

        public IppResponse PriorityPrintEnter(string uiContextId)
        {
            return this.PriorityPrint(uiContextId, IppConstants.IppOperation.IPP_PRIORITY_PRINT_ENTER);
        }

        public IppResponse PriorityPrintExit(string uiContextId)
        {
            return this.PriorityPrint(uiContextId, IppConstants.IppOperation.IPP_PRIORITY_PRINT_EXIT);
        }

        /// <summary>
        /// Shared body of the two priority-print calls, which differ only in the operation id. Both
        /// always send uiContextId as the priority-print auth cookie, with no job attributes and no
        /// document data.
        /// </summary>
        private IppResponse PriorityPrint(string uiContextId, IppConstants.IppOperation operationId)
        {
            var operationGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_IPP_OPERATION_ATTR);
            // Charset and natural language go first because IPP expects them as the first two
            // operation attributes, ahead of the printer URI.
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_CHARSET,
                IppConstants.AttributeNameCharSet,
                "utf-8");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_LANG,
                IppConstants.AttributeNameNaturalLanguage,
                "en-us");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_URI,
                IppConstants.AttributeNamePrinterUri,
                "http://" + this.hostname + this.ippPath);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                IppConstants.AttributeNamePriorityPrintAuthCookie,
                uiContextId);

            var request = new IppRequest();
            request.SetOperationId(operationId);
            request.AddAttributeGroup(operationGroup);

            return this.SendRequest(request);
        }

        /// <summary>
        /// Convenience overload that passes null finishing options, so the finishings block is
        /// skipped entirely.
        /// </summary>
        public IppResponse PrintJob(string uiContextId, byte[] printJobData, int copies, bool duplex, string colorMode)
        {
            return this.PrintJobWithFinishing(uiContextId, printJobData, copies, duplex, colorMode, null);
        }

        /// <summary>
        /// Sends the document bytes inline as a print job: IppRequest.ToArray writes Data after the
        /// end-of-attributes tag. No document-format attribute is added here.
        /// </summary>
        public IppResponse PrintJobWithFinishing(string uiContextId, byte[] printJobData, int copies, bool duplex, string colorMode, int[] finishingOptions)
        {
            var request = new IppRequest();
            request.SetOperationId(IppConstants.IppOperation.IPP_PRINT_JOB);
            // The Data setter copies the array, so changes the caller makes to printJobData after
            // this line do not reach the request.
            request.Data = printJobData;

            var operationGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_IPP_OPERATION_ATTR);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_CHARSET,
                IppConstants.AttributeNameCharSet,
                "utf-8");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_LANG,
                IppConstants.AttributeNameNaturalLanguage,
                "en-us");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_URI,
                IppConstants.AttributeNamePrinterUri,
                "http://" + this.hostname + this.ippPath);
            // Unlike the priority-print calls, the auth cookie is optional here; a null
            // uiContextId sends the job without it.
            if (uiContextId != null)
            {
                operationGroup.AddAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                    IppConstants.AttributeNamePriorityPrintAuthCookie,
                    uiContextId);
            }
            request.AddAttributeGroup(operationGroup);

            var printJobGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_JOB_ATTR);
            // copies is sent as given with no range check, and collated separate-document handling
            // is always requested.
            printJobGroup.AddAttribute(IppConstants.IppTag.TAG_INTEGER, "copies", copies);
            printJobGroup.AddAttribute(IppConstants.IppTag.TAG_KEYWORD, "multiple-document-handling", "separate-documents-collated-copies");
            // Only duplex=true adds a sides attribute, fixed to long-edge binding; false leaves
            // sides unset.
            if (duplex)
            {
                printJobGroup.AddAttribute(IppConstants.IppTag.TAG_KEYWORD, "sides", "two-sided-long-edge");
            }

            // colorMode is sent only when it is one of IppConstants.ColorMode.ColorModes; an
            // unknown, null or empty value is dropped without an error.
            if (!string.IsNullOrEmpty(colorMode) &&
                IppConstants.ColorMode.ColorModes.Contains(colorMode))
            {
                printJobGroup.AddAttribute(IppConstants.IppTag.TAG_KEYWORD, "print-color-mode", colorMode.ToString());
            }

            // The first value goes under the name finishings and each later one under the name
            // string 0000, in array order; an empty array adds nothing.
            if (finishingOptions != null)
            {
                for (int i = 0; i < finishingOptions.Length; i++)
                {
                    if (i == 0)
                    {
                        printJobGroup.AddAttribute(IppConstants.IppTag.TAG_ENUM, "finishings", finishingOptions[i]);
                    }
                    else
                    {
                        printJobGroup.AddAttribute(IppConstants.IppTag.TAG_ENUM, "0000", finishingOptions[i]);
                    }
                }
            }

            request.AddAttributeGroup(printJobGroup);

            return this.SendRequest(request);
        }

        /// <summary>
        /// Convenience overload that passes null finishing options.
        /// </summary>
        public IppResponse PrintURI(string documentUri, string userName, string password, string cookie, string uiContextId, int copies, bool duplex, string colorMode)
        {
            return this.PrintURIWithFinishing(documentUri, userName, password, cookie, uiContextId, copies, duplex, colorMode, null);
        }

        /// <summary>
        /// Print-URI variant: the device is given documentUri instead of inline data, so no Data is
        /// set. User name and password are each added only when non-null.
        /// </summary>
        public IppResponse PrintURIWithFinishing(string documentUri, string userName, string password, string cookie, string uiContextId, int copies, bool duplex, string colorMode, int[] finishingOptions)
        {
            var request = new IppRequest();
            request.SetOperationId(IppConstants.IppOperation.IPP_PRINT_URI);

            var operationGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_IPP_OPERATION_ATTR);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_CHARSET,
                IppConstants.AttributeNameCharSet,
                "utf-8");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_LANG,
                IppConstants.AttributeNameNaturalLanguage,
                "en-us");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_URI,
                IppConstants.AttributeNamePrinterUri,
                "http://" + this.hostname + this.ippPath);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_URI,
                IppConstants.AttributeNameDocumentUri,
                documentUri);
            if (userName != null)
            {
                operationGroup.AddAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                    IppConstants.AttributeNamePrintUriUserName,
                    userName);
            }
            if (password != null)
            {
                operationGroup.AddAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                    IppConstants.AttributeNamePrintUriPassword,
                    password);
            }

            // The cookie is sent in pieces of at most 1023 characters, up to four pieces; only the
            // first piece carries the cookie attribute name, and the later ones are created
            // without a name. For a 2500-character cookie the pieces are characters 0-1022,
            // 1023-2045 and 2046-2499 (454 characters).
            if (cookie != null &&
                cookie.Length > 0)
            {
                if (cookie.Length <= 1023)
                {
                    var cookieAttr = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                        IppConstants.AttributeNamePrintUriCookie,
                        cookie);
                    operationGroup.AddAttribute(cookieAttr);
                }
                else
                {
                    var cookie1 = cookie.Substring(0, 1023);
                    var cookieAttr1 = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                        IppConstants.AttributeNamePrintUriCookie,
                        cookie1);
                    operationGroup.AddAttribute(cookieAttr1);

                    if (cookie.Length <= 2046)
                    {
                        var cookie2 = cookie.Substring(1023, cookie.Length -1023);
                        var cookieAttr2 = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                            cookie2);
                        operationGroup.AddAttribute(cookieAttr2);
                    }
                    else
                    {
                        var cookie2 = cookie.Substring(1023, 1023);
                        var cookieAttr2 = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG, cookie2);
                        operationGroup.AddAttribute(cookieAttr2);

                        if (cookie.Length <= 3069)
                        {
                            var cookie3 = cookie.Substring(2046, cookie.Length - 2046);
                            var cookieAttr3 = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG, cookie3);
                            operationGroup.AddAttribute(cookieAttr3);
                        }
                        else
                        {
                            var cookie3 = cookie.Substring(2046, 1023);
                            var cookieAttr3 = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG, cookie3);
                            operationGroup.AddAttribute(cookieAttr3);

                            if (cookie.Length <= 4092)
                            {
                                var cookie4 = cookie.Substring(3069, cookie.Length - 3069);
                                var cookieAttr4 = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG, cookie4);
                                operationGroup.AddAttribute(cookieAttr4);
                            }
                            else
                            {
                                // At more than 4092 characters, characters 3069-4091 form the
                                // fourth piece and everything after character 4091 is not sent.
                                var cookie4 = cookie.Substring(3069, 1023);
                                var cookieAttr4 = IppAttributeFactory.CreateIppAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG, cookie4);
                                operationGroup.AddAttribute(cookieAttr4);
                            }
                        }
                    }
                }
            }

            // The auth cookie is added after the document-fetch attributes, and only when
            // uiContextId is non-null.
            if (uiContextId != null)
            {
                operationGroup.AddAttribute(IppConstants.IppTag.TAG_NAME_WO_LANG,
                    IppConstants.AttributeNamePriorityPrintAuthCookie,
                    uiContextId);
            }
            request.AddAttributeGroup(operationGroup);

            // Same job attributes as PrintJobWithFinishing: collated copies, optional long-edge
            // duplex, color mode only when listed in ColorModes, and finishings in array order.
            var printJobGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_JOB_ATTR);
            printJobGroup.AddAttribute(IppConstants.IppTag.TAG_INTEGER, "copies", copies);
            printJobGroup.AddAttribute(IppConstants.IppTag.TAG_KEYWORD, "multiple-document-handling", "separate-documents-collated-copies");
            if (duplex)
            {
                printJobGroup.AddAttribute(IppConstants.IppTag.TAG_KEYWORD, "sides", "two-sided-long-edge");
            }

            if (!string.IsNullOrEmpty(colorMode) &&
                IppConstants.ColorMode.ColorModes.Contains(colorMode))
            {
                printJobGroup.AddAttribute(IppConstants.IppTag.TAG_KEYWORD, "print-color-mode", colorMode.ToString());
            }

            if (finishingOptions != null)
            {
                for (int i = 0; i < finishingOptions.Length; i++)
                {
                    if (i == 0)
                    {
                        printJobGroup.AddAttribute(IppConstants.IppTag.TAG_ENUM, "finishings", finishingOptions[i]);
                        Console.WriteLine(finishingOptions[i]);
                    }
                    else
                    {
                        printJobGroup.AddAttribute(IppConstants.IppTag.TAG_ENUM, "0000", finishingOptions[i]);
                    }
                }
                Console.Write(printJobGroup.ToString());
            }

            request.AddAttributeGroup(printJobGroup);

            return this.SendRequest(request);
        }

        /// <summary>
        /// Identifies one job by printer URI plus integer job-id; callers read the reply through
        /// the IppResponse job accessors.
        /// </summary>
        public IppResponse GetJobAttributes(int jobId)
        {
            var operationGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_IPP_OPERATION_ATTR);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_CHARSET,
                IppConstants.AttributeNameCharSet,
                "utf-8");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_LANG,
                IppConstants.AttributeNameNaturalLanguage,
                "en-us");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_URI,
                IppConstants.AttributeNamePrinterUri,
                "http://" + this.hostname + this.ippPath);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_INTEGER,
                IppConstants.AttributeNameJobId,
                jobId);

            var request = new IppRequest();
            request.SetOperationId(IppConstants.IppOperation.IPP_GET_JOB_ATTRIBUTES);
            request.AddAttributeGroup(operationGroup);

            return this.SendRequest(request);
        }

        /// <summary>
        /// Requests printer attributes without a document format.
        /// </summary>
        public IppResponse GetPrinterAttributes()
        {
            return this.GetPrinterAttributes(null);
        }

        public IppResponse GetPrinterAttributes(string format)
        {
            var operationGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_IPP_OPERATION_ATTR);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_CHARSET,
                IppConstants.AttributeNameCharSet,
                "utf-8");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_LANG,
                IppConstants.AttributeNameNaturalLanguage,
                "en-us");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_URI,
                IppConstants.AttributeNamePrinterUri,
                "http://" + this.hostname + this.ippPath);

            // A MIME type string is added as document-format; null or empty leaves that attribute
            // out.
            if (!string.IsNullOrEmpty(format))
            {
                operationGroup.AddAttribute(IppConstants.IppTag.TAG_MIMETYPE,
                    IppConstants.AttributeNameDocumentFormat,
                    format);
            }

            var request = new IppRequest();
            request.SetOperationId(IppConstants.IppOperation.IPP_GET_PRINTER_ATTRIBUTES);
            request.AddAttributeGroup(operationGroup);

            return this.SendRequest(request);
        }

        /// <summary>
        /// Builds the same job-identifying operation group as GetJobAttributes, but with the cancel
        /// operation id.
        /// </summary>
        public IppResponse CancelJob(int jobId)
        {
            var operationGroup = new IppAttributeGroup(IppConstants.IppTag.GROUP_TAG_IPP_OPERATION_ATTR);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_CHARSET,
                IppConstants.AttributeNameCharSet,
                "utf-8");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_LANG,
                IppConstants.AttributeNameNaturalLanguage,
                "en-us");
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_URI,
                IppConstants.AttributeNamePrinterUri,
                "http://" + this.hostname + this.ippPath);
            operationGroup.AddAttribute(IppConstants.IppTag.TAG_INTEGER,
                IppConstants.AttributeNameJobId,
                jobId);

            var request = new IppRequest();
            request.SetOperationId(IppConstants.IppOperation.IPP_CANCEL_JOB);
            request.AddAttributeGroup(operationGroup);

            return this.SendRequest(request);
        }

        /// <summary>
        /// Every helper above ends here, and callers can also pass a request they built themselves;
        /// a null request throws before any network work.
        /// </summary>
        public IppResponse SendRequest(IppRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(@"request");
            }

            // The whole request, including any document data, is serialized into memory before the
            // connection is opened.
            var rawRequest = request.ToArray();

            // Create an IPP POST Request
            const string url = "https://{0}{1}";
            // The POST URL uses https with the same host and path that appear in the printer-uri
            // attribute.
            var ippRequest = (HttpWebRequest)WebRequest.Create(string.Format(url, this.hostname, this.ippPath));
            ippRequest.Method = "POST";
            ippRequest.SendChunked = true;
            ippRequest.ContentType = "application/ipp";
            // Both timeouts are infinite, so a device that never answers blocks this call
            // indefinitely.
            ippRequest.Timeout = System.Threading.Timeout.Infinite;
            ippRequest.ReadWriteTimeout = System.Threading.Timeout.Infinite;

            // Disposing the request stream completes the upload, which must happen before
            // GetResponse is called.
            using (var requestStream = ippRequest.GetRequestStream())
            {
                requestStream.Write(rawRequest, 0, rawRequest.Length);
            }

            // HttpWebRequest.GetResponse throws WebException for HTTP error statuses, so only
            // successful HTTP replies reach IppResponse; IPP-level failures arrive as a normal
            // reply carrying a status code.
            using (var ippResponse = (HttpWebResponse)ippRequest.GetResponse())
            using (var responseStream = new MemoryStream())
            {
                using (var receiveStream = ippResponse.GetResponseStream())
                {
                    // Copies the reply into memory in 2048-byte blocks until Read returns 0, so
                    // the full body is buffered before parsing.
                    var buffer = new byte[2048];
                    int nBytes;
                    while ((nBytes = receiveStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        responseStream.Write(buffer, 0, nBytes);
                    }
                }

                // IppResponse does not throw on malformed bytes; callers check IsValid before
                // reading its fields.
                return new IppResponse(responseStream.ToArray());
            }
        }

        public string AdminPassword
        {
            get
            {
                return this.adminPassword;
            }
            set
            {
                this.adminPassword = value;
            }
        }

        /// <summary>
        /// Shows only the hostname and path; the admin password is left out.
        /// </summary>
        public override string ToString()
        {
            return "[IPP Proxy" +
                ",hostname=" + this.hostname +
                ",ippPath=" + this.ippPath +
                "]";
        }

        /// <summary>
        /// Returns null after Dispose.
        /// </summary>
        public string Hostname
        {
            get
            {
                return this.hostname;
            }
        }

        #region Dispose methods
        /// <summary>
        /// Alias for Dispose.
        /// </summary>
        public void Close()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only drops references: SendRequest opens and closes its own streams, so nothing stays
        /// open between calls. Dispose(false) does nothing, and a second Dispose(true) returns at
        /// once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.disposed || !disposing)
            {
                return;
            }

            this.disposed = true;
            this.adminPassword = null;
            this.hostname = null;
            this.ippPath = null;
        }
        #endregion
    }
}
