/*
 * Sends job-start, application-close and start-key-state requests to the scan browser application
 * at one IP address, through the main control manager inherited from ScanClientBase. Each request
 * method first refreshes the manager's settings. It then passes either the request's own
 * BaseObject or a converted request message, and hands the returned status to
 * CheckConnectionResult. StartJob also has a delayed form: a one-shot Timer runs the synchronous
 * StartJob on a thread-pool thread after dueTime milliseconds. It reports success or the exception
 * to a callback and then removes the timer from a list shared under a lock.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.ID;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.MainControl;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.MessageNS.CommonNS.Setting;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.MessageNS.NotifyNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using System.Threading;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade.MainControl;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.Notifications;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DebugNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DebugNS.ScanNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DebugNS.ScanBrowserNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.MainControl.ConnectionEventHandles;

using CloseBrowserApplicationRequest = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests.CloseBrowserApplicationRequest;
using ChangeStartKeyStatusRequest = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests.ChangeStartKeyStatusRequest;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    internal class ScanBrowserClient: ScanClientBase 
    {
        public static readonly ApplicationType ApplicationType = ApplicationType.ScanBrowserApplication;

        /// <summary>
        /// Keeps each pending one-shot timer reachable until its callback removes it; every access
        /// locks on the list itself because callbacks run on other threads.
        /// </summary>
        private LinkedList<System.Threading.Timer> m_Timers;

        public ScanBrowserClient(String ipAddress)
            : base(ipAddress, ApplicationType)
        {
            m_Timers = new LinkedList<Timer>();
        }

        #region StartJob
         /// <summary>
         /// Timer callback; state is the array built by the delayed StartJob, with the request at
         /// index 1, the callback at index 2 and the timer at index 3.
         /// </summary>
         protected void BackGroundThread(object state)
         {
             object[] result = (object[])state;
             
             StartJobRequest request = (StartJobRequest)result[1];
             StartJobResponseEventArgs args = new StartJobResponseEventArgs(request);
             // Exceptions are caught and reported through args instead of escaping on the timer
             // thread.
             try
             {
                 StartJob(request);
                 args.SetResult(true);
             }
             catch (Exception ex)
             {
                 args.SetResult(false);
                 args.SetException(ex);
             }
             finally
             {
                 // Runs on success and on failure, so the callback always receives a result tagged
                 // with this client's address.
                 args.SetIPAddress(m_MainControlManager.AddressInfo.IPAddress);
                 ((StartJobResponseEventHandler)result[2]).Invoke(this, args);
             }
             lock (m_Timers)
             {
                 m_Timers.Remove( (Timer)result[3]);
             }
         }
        /// <summary>
        /// Synchronous form; a request that already carries a BaseObject is sent as is, otherwise
        /// it is converted with ToReqStartJob.
        /// </summary>
        public void StartJob(StartJobRequest request)
        {
            UpdateMainControlManagerSetting();

            StatusInfo result = null;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.StartJob(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.StartJob(request.ToReqStartJob());
            }
            CheckConnectionResult(result);
        }

        /// <summary>
        /// Returns at once; with dueTime 500 the job starts about half a second later, and the
        /// period of -1 stops the timer from repeating.
        /// </summary>
        public void StartJob(StartJobRequest request, int dueTime, StartJobResponseEventHandler callback)
        {
            object[] state = new object[4];
            // The tag at index 0 is not read by BackGroundThread.
            state[0] = "StartJob";
            state[1] = request;
            state[2] = callback;

            state[3] = new Timer(BackGroundThread, state, dueTime, -1);


            lock (m_Timers)
            {
                m_Timers.AddLast((Timer)state[3]);
            }

        }
        #endregion

        #region CloseApplication
        /// <summary>
        /// Same pattern as StartJob: settings refresh, BaseObject preferred over
        /// ToReqCloseApplication, then the status check.
        /// </summary>
        public void CloseBrowserApplication(CloseBrowserApplicationRequest request)
        {
            UpdateMainControlManagerSetting();

            StatusInfo result = null;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.CloseApplication(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.CloseApplication(request.ToReqCloseApplication());
            }
            CheckConnectionResult(result);
        }
        #endregion

        #region ChangeStartKeyStatus
        /// <summary>
        /// The start key state is sent as a job receipt state through SetJobReceiptState.
        /// </summary>
        public void ChangeStartKeyStatus(ChangeStartKeyStatusRequest request)
        {
            UpdateMainControlManagerSetting();
            StatusInfo result = null;
            if (request.BaseObject != null)
            {
                result = m_MainControlManager.SetJobReceiptState(request.BaseObject);
            }
            else
            {
                result = m_MainControlManager.SetJobReceiptState(request.ToReqSetJobReceiptState());
            }
            CheckConnectionResult(result);
        }
        #endregion
    }
}
