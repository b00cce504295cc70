using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// Device information for printing.
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// DeviceID is opaque text here; no format or length rule is checked.
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// Initialize object
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// DeviceInformationlone object
        /// </summary>
        /// <returns>clon object</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation o = new DeviceInformation();
            // The string reference is shared, which is a full copy since strings are immutable.
            o.DeviceID = m_DeviceID;
            return o;
        }

        /// <summary>
        /// Comparing DeviceInformation object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(DeviceInformation obj)
        {
            // False for a null argument. DeviceID must be null on both sides, or equal by ordinal,
            // case-sensitive comparison.
            if (obj != null)
            {
                if (m_DeviceID == null && obj.DeviceID != null || m_DeviceID != null && obj.DeviceID == null) { return false; }
                if (m_DeviceID != null && obj.DeviceID != null)
                {
                    if (!obj.DeviceID.Equals(m_DeviceID)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get DeviceID
        /// </summary>
        public string DeviceID
        {
            set { m_DeviceID = value; }
            get { return m_DeviceID; }
        }
    }
}
