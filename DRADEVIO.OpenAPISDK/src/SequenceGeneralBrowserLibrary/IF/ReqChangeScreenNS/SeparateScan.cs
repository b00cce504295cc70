/*
 * Holds two strings, Protect and Value, with a field-by-field Clone and an Equals that handles
 * null on either side.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// SeparateScan
    /// Settings of Sep. Scan. ( Separate Scan ) on SendSettingswindow
    /// </summary>
    public class SeparateScan
    {

        #region Member Variable

        /// <summary>
        /// Both fields start null, since the constructor assigns nothing.
        /// </summary>
        private string m_Protect;	//Protect
        private string m_Value;	//Value

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public SeparateScan()
        {

        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public SeparateScan Clone()
        {
            // Copying the string references is enough for an independent copy, because strings
            // cannot be changed in place.
            SeparateScan tmp = new SeparateScan();
            tmp.Protect = this.m_Protect;
            tmp.Value = this.m_Value;
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared SeparateScan</param>
        /// <returns>m_Protect == obj.Protect && m_Value == obj.Value : true</returns>
        public bool Equals(SeparateScan obj)
        {
            // False for a null argument. Otherwise each field must be null on both sides or equal
            // by ordinal comparison, so null and an empty string differ, and so do values that
            // differ only in letter case. This overload takes a SeparateScan and does not replace
            // Object.Equals.
            if (obj != null)
            {
                if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect)) return false;
                }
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
        /// Protect
        /// </summary>
        public string Protect
        {
            // Any string, null included, is stored without a check.
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        #endregion Public Method

    }
}
