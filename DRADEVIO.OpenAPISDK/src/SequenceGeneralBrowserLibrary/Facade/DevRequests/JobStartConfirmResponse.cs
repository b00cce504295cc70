using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>A printer asks whether a Print job may start (job type Print).</summary>
    public class PrintJobStartConfirmRequest : JobStartConfirmRequest
    {
        public PrintJobStartConfirmRequest(ReqConfirmStartJob source)
            : base(JobType.Print)
        {
            Parse(source);
        }
    }

    /// <summary>A printer asks whether a Scan job may start (job type Scan).</summary>
    public class ScanJobStartConfirmRequest : JobStartConfirmRequest
    {
        public ScanJobStartConfirmRequest(ReqConfirmStartJob source)
            : base(JobType.Scan)
        {
            Parse(source);
        }
    }

    /// <summary>The application's answer to a job start confirmation (DevResExtConfirmStartJob): the result and whether the printer shows an error screen.</summary>
    public abstract class JobStartConfirmResponse : GeneralBrowserDevResponse
    {
        private bool m_DisplayErrorScreen;
        private ResConfirmStartJob m_BaseObject;

        protected JobStartConfirmResponse()
        {
            m_MessageName = "DevResExtConfirmStartJob";
            m_DisplayErrorScreen = false;
        }

        public ResConfirmStartJob ToResConfirmStartJob()
        {
            ResConfirmStartJob ret = new ResConfirmStartJob();
            ret.Result = ToResult();
            ret.DisplayError = OAPConvert.OFFON(m_DisplayErrorScreen);
            return ret;
        }

        public void Parse(ResConfirmStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
            if (source.DisplayError != null)
            {
                m_DisplayErrorScreen = OAPConvert.OFFON(source.DisplayError);
            }
        }

        public bool DisplayErrorScreen
        {
            get { return m_DisplayErrorScreen; }
            set { m_DisplayErrorScreen = value; }
        }

        public ResConfirmStartJob BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>The answer to a Box job start confirmation.</summary>
    public class BoxJobStartConfirmResponse : JobStartConfirmResponse
    {
    }

    /// <summary>The answer to a Print job start confirmation.</summary>
    public class PrintJobStartConfirmResponse : JobStartConfirmResponse
    {
    }

    /// <summary>The answer to a Scan job start confirmation.</summary>
    public class ScanJobStartConfirmResponse : JobStartConfirmResponse
    {
    }
}
