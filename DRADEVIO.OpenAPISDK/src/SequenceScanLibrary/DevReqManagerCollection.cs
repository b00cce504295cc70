/*
 * Groups DevReqManager instances so callers can treat them as one. Subscribing to or unsubscribing
 * from any of its thirteen events, starting or stopping reception, and setting log info are all
 * forwarded to the managers in the list at that moment. The collection stores no delegates of its
 * own. A manager added later therefore gets none of the handlers attached earlier, so all managers
 * should be added before any handlers are attached. The log info is kept in a field so that Add
 * and Insert can hand it to new managers.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

    /// <summary>
    /// Collection for DevReqManager
    /// </summary>
    internal class DevReqManagerCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Log information
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// Event of authenticate
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            // The handler is attached to each manager currently in List. With an empty collection
            // it is attached nowhere and then lost, because nothing here stores it.
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventAuthenticate += value;
                }
            }
            // Removal reaches only managers still in the list. A manager taken out earlier with
            // Remove keeps any handler it was given while it was a member.
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventAuthenticate -= value;
                }
            }
        }

        /// <summary>
        /// Event of getting screen
        /// </summary>
        public event GetScreenEventHandler EventGetScreen
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    // Every event below uses the same forwarding as EventAuthenticate, so the same
                    // ordering rule applies.
                    devReqMngr.EventGetScreen += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventGetScreen -= value;
                }
            }
        }

        /// <summary>
        /// Event of getting data
        /// </summary>
        public event GetDataEventHandler EventGetData
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventGetData += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventGetData -= value;
                }
            }
        }

        /// <summary>
        /// Event of getting control data
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventGetControlData += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventGetControlData -= value;
                }
            }
        }

        /// <summary>
        /// Event of connect
        /// </summary>
        public event ConnectEventHandler EventConnect
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventConnect += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventConnect -= value;
                }
            }
        }

        /// <summary>
        /// Event of disconnect
        /// </summary>
        public event DisconnectEventHandler EventDisconnect
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventDisconnect += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventDisconnect -= value;
                }
            }
        }

        /// <summary>
        /// Event of get application configuration
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration
        {
            // The value is cast to DevReqManager entry by entry through foreach, as in every
            // accessor here.
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventGetApplicationConfiguration += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventGetApplicationConfiguration -= value;
                }
            }
        }

        /// <summary>
        /// Event of job status
        /// </summary>
        public event JobStatusEventHandler EventJobStatus
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventJobStatus += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventJobStatus -= value;
                }
            }
        }

        /// <summary>
        /// Event of confirm setting
        /// </summary>
        public event ConfirmSettingEventHandler EventConfirmSetting
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventConfirmSetting += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventConfirmSetting -= value;
                }
            }
        }

        /// <summary>
        /// Event of notify close screen
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventNotifyCloseScreen += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventNotifyCloseScreen -= value;
                }
            }
        }

        /// <summary>
        /// Event of colse screen
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventCloseScreen += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventCloseScreen -= value;
                }
            }
        }

        /// <summary>
        /// Event of confirm start job
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob
        {
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventConfirmStartJob += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventConfirmStartJob -= value;
                }
            }
        }

        /// <summary>
        /// Event of notify screen data
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData
        {
            // This is the last forwarded event. A handler attached here reaches a manager only if
            // that manager was already in the list.
            add
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventNotifyScreenData += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.EventNotifyScreenData -= value;
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DevReqManagerCollection()
            : base()
        {
            // Log info starts as null, so managers added before the MFPLogInfo setter runs are
            // given null. The setter then brings them up to date.
            this.m_MFPLogInfo = null;
        }

        /// <summary>
        /// StartReceiveEventControl
        /// </summary>
        /// <param name="isCreateCache">isCreateCache</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            // The flag is passed through unchanged to each manager in list order; only this bool
            // overload is forwarded. If one manager throws, the loop stops and later managers are
            // not started.
            foreach (DevReqManager devReqMngr in this.List)
            {
                devReqMngr.StartReceiveEventControl(isCreateCache);
            }
        }

        /// <summary>
        /// StopReceiveEventControl
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Managers are stopped in list order, and an exception from one leaves the rest
            // running.
            foreach (DevReqManager devReqMngr in this.List)
            {
                devReqMngr.StopReceiveEventControl();
            }
        }

        /// <summary>
        /// Add DevReqManager for collection.
        /// </summary>
        /// <param name="value">The DevReqManager to add collection.</param>
        /// <returns>Added index number.</returns>
        public int Add(DevReqManager value)
        {
            // The null check only guards the log-info assignment. The value still goes to the base
            // list, which decides whether to accept it.
            if (value != null)
            {
                value.MFPLogInfo = this.m_MFPLogInfo;
            }
            // This returns the index the base list reports for the new entry; with two managers
            // already present, that is 2. Handlers attached earlier through this collection are
            // not copied to the new manager.
            return base.List.Add(value);
        }

        /// <summary>
        /// Index of DevReqManager according to the value.
        /// </summary>
        /// <param name="value">Target DevReqManager.</param>
        /// <returns>Matched index.</returns>
        public int IndexOf(DevReqManager value)
        {
            // The base list's own lookup is used, which returns -1 when the manager is absent.
            return base.List.IndexOf(value);
        }

        /// <summary>
        /// Inserts DevReqManager to the target index.
        /// </summary>
        /// <param name="index">The target index to insert.</param>
        /// <param name="value">The DevReqManager to insert.</param>
        public void Insert(int index, DevReqManager value)
        {
            if (value != null)
            {
                value.MFPLogInfo = this.m_MFPLogInfo;
            }
            // The new manager gets the current log info but none of the existing event
            // subscriptions. The index must lie between 0 and Count.
            base.List.Insert(index, value);
        }

        /// <summary>
        /// Remove the DevReqManager.
        /// </summary>
        /// <param name="value">The target DevReqManager to remove.</param>
        public void Remove(DevReqManager value)
        {
            // Removing a manager does not detach its handlers or stop its event reception. Stop it
            // or unsubscribe through the collection first if that matters.
            base.List.Remove(value);
        }

        /// <summary>
        /// Specified DevReqManager is in collection or not.
        /// </summary>
        /// <param name="value">The target DevReqManager.</param>
        /// <returns>Whether or not the DevReqManager is in collection.</returns>
        public bool Contains(DevReqManager value)
        {
            // This is the base list's lookup.
            return base.List.Contains(value);
        }

        /// <summary>
        /// MFPLogInfo
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                this.m_MFPLogInfo = value;
                // The field is set before the loop, so later Add and Insert calls also pick up
                // this value.
                foreach (DevReqManager devReqMngr in this.List)
                {
                    devReqMngr.MFPLogInfo = value;
                }
            }
        }
    }
}
