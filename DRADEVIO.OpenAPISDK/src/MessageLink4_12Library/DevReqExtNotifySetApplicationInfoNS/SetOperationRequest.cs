/*
 * Holds a single optional string, Value, with a copy and a null-aware comparison that
 * DevReqExtNotifySetApplicationInfo uses when it clones or compares itself.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    /// <summary>SetOperationRequest</summary>
    public class SetOperationRequest
    {
        /// <summary>
        /// Starts null; null is a valid state that Equals matches only with another null.
        /// </summary>
        private String m_Value;

        /// <summary>Default Contructor</summary>
        public SetOperationRequest()
            : base()
        {
        }

        /// <summary>Creates a copy of SetOperationRequest</summary>
        public SetOperationRequest Clone()
        {
            SetOperationRequest newClass = new SetOperationRequest();
            // The clone is a separate object sharing the immutable string, so later assignments on
            // either one do not reach the other.
            newClass.Value = m_Value;
            return newClass;
        }
    
        /// <summary>Compares with another SetOperationRequest</summary>
        /// <param name="obj">obj</param>
        public bool Equals(SetOperationRequest obj)
        {
            // A null argument returns false. A set Value must match the other's exactly, ordinal
            // and case-sensitive, so "1" against " 1" is false. Equals(object) remains reference
            // equality.
            if (obj == null)
                return false;
            if ((this.m_Value == null) || ((obj.Value == null)))
            {
                if (!((this.m_Value == null) && (obj.Value == null)))
                    return false;
            }
            else if ((this.m_Value != null) && (obj.Value != null))
            {
                if (!obj.Value.Equals(this.m_Value))
                    return false;
            }
            return true;
        }

        /// <summary>Value Property</summary>
        public String Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
