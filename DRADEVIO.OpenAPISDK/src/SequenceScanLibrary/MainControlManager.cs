/*
 * Tears down the device communication setup in one private step. Receive event control is stopped
 * first, then each message-scan object (fifteen fields) and each message-scan-browser object
 * (fourteen fields) is disposed and its field set to null. After that, the function version and
 * sequence manager references are dropped without disposal, the device request manager collection
 * is emptied, and the session manager is disposed. The device communication setting and the
 * received function version list on m_Configuration are cleared last.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// Main control
    /// </summary>
    public partial class MainControlManager
        :
        System.IDisposable
    {
        #region ClearDeviceCommunicationSetting
        /// <summary>
        /// Clear DeviceCommunicationSetting.
        /// </summary>
        private void ClearDeviceCommunicationSetting()
        {
            // This call runs ahead of every disposal below, so the receive event control is
            // stopped while all scan objects and the session manager still exist; moving it
            // further down would change that order.
            StopReceiveEventControl();
            //MessageScan Clear
            if (null != m_MessageScanMain2_0)
            {
                // Each block disposes at most once. The null check skips fields never created or
                // already cleared, and setting the field to null after Dispose stops a repeat call
                // from disposing the same object again.
                m_MessageScanMain2_0.Dispose();
                m_MessageScanMain2_0 = null;
            }
            if (null != m_MessageScanMain2_1)
            {
                m_MessageScanMain2_1.Dispose();
                m_MessageScanMain2_1 = null;
            }
            if (null != m_MessageScanMain2_2)
            {
                m_MessageScanMain2_2.Dispose();
                m_MessageScanMain2_2 = null;
            }
            if (null != m_MessageScanMain3_0)
            {
                m_MessageScanMain3_0.Dispose();
                m_MessageScanMain3_0 = null;
            }
            if (null != m_MessageScanMain3_1)
            {
                m_MessageScanMain3_1.Dispose();
                m_MessageScanMain3_1 = null;
            }
            if (null != m_MessageScanMain3_5)
            {
                m_MessageScanMain3_5.Dispose();
                m_MessageScanMain3_5 = null;
            }
            if (null != m_MessageScanMain3_6)
            {
                m_MessageScanMain3_6.Dispose();
                m_MessageScanMain3_6 = null;
            }
            if (null != m_MessageScanMain3_7)
            {
                m_MessageScanMain3_7.Dispose();
                m_MessageScanMain3_7 = null;
            }
            if (null != m_MessageScanMain4_0)
            {
                m_MessageScanMain4_0.Dispose();
                m_MessageScanMain4_0 = null;
            }
            if (null != m_MessageScanMain4_5)
            {
                m_MessageScanMain4_5.Dispose();
                m_MessageScanMain4_5 = null;
            }
            if (null != m_MessageScanMain4_6)
            {
                m_MessageScanMain4_6.Dispose();
                m_MessageScanMain4_6 = null;
            }
            if (null != m_MessageScanMain4_8)
            {
                m_MessageScanMain4_8.Dispose();
                m_MessageScanMain4_8 = null;
            }
            if (null != m_MessageScanMain4_9)
            {
                m_MessageScanMain4_9.Dispose();
                m_MessageScanMain4_9 = null;
            }
            if (null != m_MessageScanMain4_10)
            {
                m_MessageScanMain4_10.Dispose();
                m_MessageScanMain4_10 = null;
            }
            if (null != m_MessageScanMain4_12)
            {
                m_MessageScanMain4_12.Dispose();
                m_MessageScanMain4_12 = null;
            }
            //MessageScanBrowser Clear
            if (null != m_MessageScanBrowserMain1_0)
            {
                // The browser fields use the same dispose-then-null pattern, but their suffix set
                // differs from the message-scan list: 1_0, 1_1, 4_1 and 4_7 appear only here,
                // while 2_0, 2_1, 2_2, 3_0 and 3_1 appear only above. A new scan variant must be
                // added to the matching list to be released.
                m_MessageScanBrowserMain1_0.Dispose();
                m_MessageScanBrowserMain1_0 = null;
            }
            if (null != m_MessageScanBrowserMain1_1)
            {
                m_MessageScanBrowserMain1_1.Dispose();
                m_MessageScanBrowserMain1_1 = null;
            }
            if (null != m_MessageScanBrowserMain3_5)
            {
                m_MessageScanBrowserMain3_5.Dispose();
                m_MessageScanBrowserMain3_5 = null;
            }
            if (null != m_MessageScanBrowserMain3_6)
            {
                m_MessageScanBrowserMain3_6.Dispose();
                m_MessageScanBrowserMain3_6 = null;
            }
            if (null != m_MessageScanBrowserMain3_7)
            {
                m_MessageScanBrowserMain3_7.Dispose();
                m_MessageScanBrowserMain3_7 = null;
            }
            if (null != m_MessageScanBrowserMain4_0)
            {
                m_MessageScanBrowserMain4_0.Dispose();
                m_MessageScanBrowserMain4_0 = null;
            }
            if (null != m_MessageScanBrowserMain4_1)
            {
                m_MessageScanBrowserMain4_1.Dispose();
                m_MessageScanBrowserMain4_1 = null;
            }
            if (null != m_MessageScanBrowserMain4_5)
            {
                m_MessageScanBrowserMain4_5.Dispose();
                m_MessageScanBrowserMain4_5 = null;
            }
            if (null != m_MessageScanBrowserMain4_6)
            {
                m_MessageScanBrowserMain4_6.Dispose();
                m_MessageScanBrowserMain4_6 = null;
            }
            if (null != m_MessageScanBrowserMain4_7)
            {
                m_MessageScanBrowserMain4_7.Dispose();
                m_MessageScanBrowserMain4_7 = null;
            }
            if (null != m_MessageScanBrowserMain4_8)
            {
                m_MessageScanBrowserMain4_8.Dispose();
                m_MessageScanBrowserMain4_8 = null;
            }
            if (null != m_MessageScanBrowserMain4_9)
            {
                m_MessageScanBrowserMain4_9.Dispose();
                m_MessageScanBrowserMain4_9 = null;
            }
            if (null != m_MessageScanBrowserMain4_10)
            {
                m_MessageScanBrowserMain4_10.Dispose();
                m_MessageScanBrowserMain4_10 = null;
            }
            if (null != m_MessageScanBrowserMain4_12)
            {
                m_MessageScanBrowserMain4_12.Dispose();
                m_MessageScanBrowserMain4_12 = null;
            }

            // The function version manager and sequence manager are only dereferenced, not
            // disposed, unlike the scan objects above and the session manager below.
            m_FunctionVersionManager = null;
            m_SequenceManager = null;
            // Clear keeps the same collection instance and removes its entries, so anything still
            // holding this collection sees it empty rather than stale.
            m_DevReqManagerCollection.Clear();

            if (null != m_SessionManager)
            {
                // The session manager is disposed only after every scanner above has been
                // released, so it stays available while they are torn down.
                m_SessionManager.Dispose();
                m_SessionManager = null;
            }

            // Only these two properties of m_Configuration are reset; the configuration object
            // itself stays in place for the manager's later use.
            m_Configuration.DeviceCommunicationSetting = null;
            m_Configuration.ReceiveFunctionVersionList = null;

        }
        #endregion
    }
}
