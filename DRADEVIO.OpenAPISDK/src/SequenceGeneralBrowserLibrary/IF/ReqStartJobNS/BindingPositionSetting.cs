/*
 * Holds a single Value string with a Clone that copies it and an Equals that compares it, handling
 * null on either side.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// BindingPositionSetting
    /// Settings of Binding ( Binding )
    /// </summary>
    public class BindingPositionSetting
    {

        #region Member Variable

        /// <summary>
        /// Starts null, because the constructor assigns nothing.
        /// </summary>
        private string m_Value;	//Value

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public BindingPositionSetting()
        {

        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public BindingPositionSetting Clone()
        {
            // A new object holding the same string reference is independent, because strings
            // cannot be changed in place.
            BindingPositionSetting tmp = new BindingPositionSetting();
            tmp.Value = this.m_Value;
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared BindingPositionSetting</param>
        /// <returns>m_Value == obj.Value : true</returns>
        public bool Equals(BindingPositionSetting obj)
        {
            // False for a null argument. Equal when both values are null or when they match by
            // ordinal comparison, so "A" and "a" differ and null never equals "".
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            // Stores any string without a check.
            set { m_Value = value; }
            get { return m_Value; }
        }

        #endregion Public Method

    }
}
