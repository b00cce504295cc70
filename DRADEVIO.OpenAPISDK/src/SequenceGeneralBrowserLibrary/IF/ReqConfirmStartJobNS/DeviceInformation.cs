/*
 * Holds a DeviceID string for the start-job confirmation request, with a Clone and an Equals that
 * ReqConfirmStartJob calls for its DeviceInformation member.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS
{
    public class DeviceInformation
    {
        #region Constructor
        public DeviceInformation()
        {
        }
        #endregion

        #region Clone Method
        /// <summary>
        /// DeviceID is shared by reference; strings are immutable, so the clone is still
        /// independent.
        /// </summary>
        public DeviceInformation Clone()
        {
            DeviceInformation ret = new DeviceInformation();
            ret.m_DeviceID = this.m_DeviceID;
            return ret;
        }
        #endregion

        #region Equals Method
        /// <summary>
        /// Returns false for a null argument or when only one DeviceID is null; two nulls match,
        /// and two strings must be equal ordinally, so "dev1" and "DEV1" differ.
        /// </summary>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                if ((m_DeviceID == null && obj.DeviceID != null)
                 || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else
                {
                    if (m_DeviceID != null && obj.DeviceID != null)
                    {
                        if (!obj.DeviceID.Equals(this.m_DeviceID))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        private string m_DeviceID;
        public string DeviceID
        {
            set { this.m_DeviceID = value; }
            get { return this.m_DeviceID; }
        }
    }
}
