/*
 * Wraps a single optional DeviceID string. Clone produces a new instance holding the same string,
 * and Equals treats the objects as equal when both IDs are null or both hold identical characters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// DeviceInformation
    /// </summary>
    public class DeviceInformation
    {
        private String m_DeviceID;

        public DeviceInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DeviceInformation Clone()
        {
            DeviceInformation objDeviceInformation = new DeviceInformation();
            // The string reference is shared, but .NET strings are immutable, so later changes to
            // either object's DeviceID replace the reference rather than altering the shared text.
            objDeviceInformation.DeviceID = this.m_DeviceID;
            return objDeviceInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objDeviceInformation"></param>
        /// <returns></returns>
        public bool Equals(DeviceInformation objDeviceInformation)
        {
            // A null argument returns false. If one ID is null and the other is not, the method
            // returns false. Otherwise String.Equals decides by ordinal, case-sensitive
            // comparison, so "x" and "X" differ.
            if (null != objDeviceInformation)
            {
                if (null == this.m_DeviceID && null != objDeviceInformation.DeviceID || null != this.m_DeviceID && null == objDeviceInformation.DeviceID) { return false; }
                else if (null != this.m_DeviceID && null != objDeviceInformation.DeviceID)
                {
                    if (false == objDeviceInformation.DeviceID.Equals(this.m_DeviceID)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// DeviceID
        /// </summary>
        public String DeviceID
        {
            get { return this.m_DeviceID; }
            set { this.m_DeviceID = value; }
        }
    }
}
