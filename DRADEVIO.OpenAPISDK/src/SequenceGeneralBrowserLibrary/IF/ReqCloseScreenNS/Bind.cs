/*
 * Holds a single Value string, with Clone copying it and Equals comparing it by ordinal string
 * equality, handling null on either side.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Bind
    /// Binding (Bind)
    /// </summary>
    public class Bind
    {

        #region Member Variable

        /// <summary>
        /// Null until set, as the constructor assigns nothing.
        /// </summary>
        private string m_Value;	//Value

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public Bind()
        {

        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public Bind Clone()
        {
            Bind tmp = new Bind();
            tmp.Value = this.m_Value;
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared Bind</param>
        /// <returns>m_Value == obj.Value : true</returns>
        public bool Equals(Bind obj)
        {
            // False for a null argument. True when both values are null, or when both hold the
            // same characters in the same case. Null against "" is false.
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
            // Any string, null included, is stored unchecked.
            set { m_Value = value; }
            get { return m_Value; }
        }

        #endregion Public Method

    }
}
