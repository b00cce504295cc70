using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// The outcome of an application request sent in the background (in the shape of the GeneralBrowser library's).
    /// </summary>
    public abstract class ScanAppResponseEventArgs : EventArgs
    {
        private bool m_Result;
        private Exception m_Exception;
        protected string m_MessageName;

        internal void SetResult(bool result)
        {
            m_Result = result;
        }

        internal void SetException(Exception exception)
        {
            m_Exception = exception;
        }

        public bool Result
        {
            get { return m_Result; }
        }

        public Exception Exception
        {
            get { return m_Exception; }
        }

        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }
    }
}
