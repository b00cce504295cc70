/*
 * Holds a single optional string, DeviceID, with a copy and a null-aware comparison that
 * DevReqExtNotifySetApplicationInfo calls from its own Clone and Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    /// <summary>DeviceInformation</summary>
    public class DeviceInformation
    {
        /// <summary>
        /// Starts null; a null DeviceID is allowed and equals only another null.
        /// </summary>
        private String m_DeviceID;

        /// <summary>Default Contructor</summary>
        public DeviceInformation()
            : base()
        {
        }

        /// <summary>Creates a copy of DeviceInformation</summary>
        public DeviceInformation Clone()
        {
            DeviceInformation newClass = new DeviceInformation();
            // The new object gets the same immutable string, so the two instances stay independent
            // afterwards.
            newClass.DeviceID = m_DeviceID;
            return newClass;
        }
    
        /// <summary>Compares with another DeviceInformation</summary>
        /// <param name="obj">obj</param>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument gives false. Two set IDs must match ordinally and case-sensitively,
            // for example "ab" against "AB" is false. As an overload, this leaves Equals(object)
            // as reference equality.
            if (obj == null)
                return false;
            if ((this.m_DeviceID == null) || ((obj.DeviceID == null)))
            {
                if (!((this.m_DeviceID == null) && (obj.DeviceID == null)))
                    return false;
            }
            else if ((this.m_DeviceID != null) && (obj.DeviceID != null))
            {
                if (!obj.DeviceID.Equals(this.m_DeviceID))
                    return false;
            }
            return true;
        }

        /// <summary>DeviceID Property</summary>
        public String DeviceID {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }
}
