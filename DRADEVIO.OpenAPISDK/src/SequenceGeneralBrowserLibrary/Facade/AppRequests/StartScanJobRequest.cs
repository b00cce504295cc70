using System;
using System.Linq;

using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;


namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    public class StartScanJobRequest : StartJobRequest
    {
        private bool m_DisplayPreview;
        private SelectedScanSetting m_ScanSetting;
        private ImageTransferSetting m_ImageTransferSetting;
        private string m_CategoryNode;
        private string m_JobTicketID;
        private PanelScreenValue m_CustomSetting;

        public StartScanJobRequest()
        {
            // The scan application type is set here because both Send overloads reject any other
            // value.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.APPTYPE_SCAN;
            m_MessageName = "AppReqExtStartJob";
            m_DisplayPreview = false;
            m_ScanSetting = new SelectedScanSetting();
            // FTP is the default transfer protocol until Parse or the ImageTransferSetting
            // property replaces it.
            m_ImageTransferSetting = new FtpImageTransferSetting();
            m_CategoryNode = string.Empty;
            m_JobTicketID = string.Empty;
            m_CustomSetting = new PanelScreenValue();
        }

        /// <summary>
        /// This method executes a request to start sacn job.
        /// </summary>
        /// <param name="address">IP address of the image processing device to
        /// connect.</param>
        /// <returns>True or False are returned according to the result received
        /// from the image processing device.</returns>
        /// <exception cref="System.Net.Sockets.SocketException" />
        /// <exception cref="System.ObjectDisposedException" />
        /// <exception cref="System.TimeoutException" />
        /// <exception cref="System.ArgumentNullException" />
        /// <exception cref="System.InvalidOperationException" />
        public bool Send(string address)
        {
            // The error state from an earlier call is cleared first, so HasNackError and NackError
            // describe only this send.
            m_NackError = null;
            m_HasNackError = false;

            // ClientProtocol is reachable from outside, so its application type can be changed
            // after construction. Checking it here stops a non-scan protocol from being sent with
            // a scan message.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.APPTYPE_SCAN)
            {
                throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + ClientProtocol.FunctionVersion.ApplicationType);
            }

            GeneralBrowserClient client = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                client.StartScanJob(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method executes a request to start a scan job.
        /// </summary>
        /// <param name="address">IP address of image processing device to connect</param>
        /// <param name="delayTime">Time[ms] to wait for response since send request to image processing device</param>
        /// <param name="callback">Callback function called when response received</param>
        /// <exception cref="System.Net.Sockets.SocketException" />
        /// <exception cref="System.ObjectDisposedException" />
        /// <exception cref="System.ArgumentNullException" />
        /// <exception cref="System.InvalidOperationException" />
        public void Send(string address, int delayTime, StartScanJobResponseEventHandler callback)
        {
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.APPTYPE_SCAN)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + ClientProtocol.FunctionVersion.ApplicationType);
            }

            GeneralBrowserClient client = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            client.SetClientProtocol(ClientProtocol);
            // This overload returns without waiting. The result reaches the callback, and the NACK
            // fields on this object are neither cleared nor set.
            client.StartScanJob(this, delayTime, callback);
        }

        public override ReqStartJob ToReqStartJob()
        {
            ReqStartJob request = base.ToReqStartJob();
            // Start job type "2" marks a plain scan; StartScanJobWithBoxRequest overrides it with
            // "3" after this method returns.
            request.StartJobType = "2"; //scan job
            request.Preview = OAPConvert.OFFON(m_DisplayPreview);
            request.ScanSetting = ToScanSetting(m_ScanSetting);
            request.ControlFileSetting = new ControlFileSetting();
            request.ControlFileSetting.CategoryNode = m_CategoryNode;
            request.ControlFileSetting.JobTicket = new JobTicket();
            request.ControlFileSetting.JobTicket.ID = m_JobTicketID;
            // CustomValue is always written, even when the panel value is empty.
            request.ControlFileSetting.CustomValue = PanelConvert.ToCustomValue(m_CustomSetting);

            // The image transfer setting can be set to null through its property; in that case the
            // request carries no ImageTransferProtocolSetting.
            if (m_ImageTransferSetting != null)
            {
                request.ImageTransferProtocolSetting = m_ImageTransferSetting.ToImageTransferProtocolSetting();
            }

            return request;
        }

        public override void Parse(ReqStartJob source)
        {
            // The base parse runs before the null check here, so a null source reaches the base
            // class first; the derived box request checks for null before calling down.
            base.Parse(source);

            if (source == null) { throw new ArgumentNullException("source"); }

            if (source.Preview != null)
            {
                m_DisplayPreview = OAPConvert.OFFON(source.Preview);
            }

            if (source.ImageTransferProtocolSetting != null)
            {
                // Type holds a number in text: int.Parse throws FormatException when it is not
                // numeric, OverflowException when out of Int32 range, and ArgumentNullException
                // when it is null.
                switch ((ScanTransferProtocolType)int.Parse(source.ImageTransferProtocolSetting.Type))
                {
                    case ScanTransferProtocolType.FTP:
                        m_ImageTransferSetting = new FtpImageTransferSetting();
                        break;
                    case ScanTransferProtocolType.WEBDAV:
                        m_ImageTransferSetting = new WebDavImageTransferSetting();
                        break;
                    // An unknown type keeps the previous setting object, so the next Parse call
                    // fills whatever transfer setting was already there (FTP unless replaced). If
                    // the property was set to null, that call throws NullReferenceException.
                    default:
                        break;
                }
                m_ImageTransferSetting.Parse(source.ImageTransferProtocolSetting);
            }

            if (source.ScanSetting != null)
            {
                m_ScanSetting = ToScanSetting(source.ScanSetting);
            }

            if (source.ControlFileSetting != null)
            {
                // CategoryNode is copied as received and may become null, unlike the empty-string
                // default set by the constructor.
                m_CategoryNode = source.ControlFileSetting.CategoryNode;

                if (source.ControlFileSetting.JobTicket != null)
                {
                    m_JobTicketID = source.ControlFileSetting.JobTicket.ID;
                }

                if (source.ControlFileSetting.CustomValue != null)
                {
                    m_CustomSetting = PanelConvert.ToPanelScreenValue(source.ControlFileSetting.CustomValue);
                }
                else
                {
                    m_CustomSetting = new PanelScreenValue();
                }
            }
        }

        /// <summary>
        /// Whether or not image data received by the image processing device
        /// from the MFP is automatically displayed in the preview window
        /// </summary>
        public bool DisplayPreview
        {
            get { return m_DisplayPreview; }
            set { m_DisplayPreview = value; }
        }

        /// <summary>
        /// Protocol which the image data received by the image processing device from the MFP is sent to mobile device
        /// </summary>
        public ImageTransferSetting ImageTransferSetting
        {
            get { return m_ImageTransferSetting; }
            set { m_ImageTransferSetting = value; }
        }

        public SelectedScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

        public string CategoryNode
        {
            get { return m_CategoryNode; }
            set { m_CategoryNode = value; }
        }

        public string JobTicketID
        {
            get { return m_JobTicketID; }
            set { m_JobTicketID = value; }
        }

        /// <summary>
        /// There is no setter for CustomSetting. Callers edit the object that is returned, and
        /// Parse may swap it for a new instance.
        /// </summary>
        public PanelScreenValue CustomSetting
        {
            get { return m_CustomSetting; }
        }
    }
    public class StartScanJobWithBoxRequest : StartScanJobRequest
    {
        private int m_BoxID;
        private int m_DocumentID;

        public StartScanJobWithBoxRequest()
        { }

        /// <summary>
        /// This method converts to ReqStartJob Object.
        /// </summary>
        /// <returns>ReqStartJob object</returns>
        public override ReqStartJob ToReqStartJob()
        {
            ReqStartJob request = base.ToReqStartJob();
            // "3" replaces the "2" written by the base method, so the base call must come first.
            // Every other field of the scan request is kept as it is.
            request.StartJobType = "3";
            request.BoxSetting = new BoxSetting();
            // Ids are sent as decimal text in the current culture; for example, BoxID 12 becomes
            // "12".
            request.BoxSetting.BoxID = m_BoxID.ToString();
            request.BoxSetting.DocID = m_DocumentID.ToString();

            return request;
        }

        /// <summary>
        /// This method parses the received ReqStartJob object.
        /// </summary>
        /// <param name="source">Received ReqStartJob object</param>
        /// <exception cref="System.ArgumentNullException" />
        public override void Parse(ReqStartJob source)
        {
            if (source == null) { throw new ArgumentNullException("source"); }
            base.Parse(source);
            // Without a BoxSetting, the previous box and document ids stay in place, which are 0
            // on a new object.
            if (source.BoxSetting != null)
            {
                // Both ids must be integer text. If the first parse throws, neither id changes; if
                // the second throws, BoxID has already been updated.
                m_BoxID = int.Parse(source.BoxSetting.BoxID);
                m_DocumentID = int.Parse(source.BoxSetting.DocID);
            }
        }

        /// <summary>
        /// ID of the box which saves the scanned image
        /// </summary>
        public int BoxID
        {
            get
            {
                return m_BoxID;
            }
            set
            {
                m_BoxID = value;
            }
        }

        /// <summary>
        /// ID of the document which saves the scanned image
        /// </summary>
        public int DocumentID
        {
            get
            {
                return m_DocumentID;
            }
            set
            {
                m_DocumentID = value;
            }
        }
    }
}
