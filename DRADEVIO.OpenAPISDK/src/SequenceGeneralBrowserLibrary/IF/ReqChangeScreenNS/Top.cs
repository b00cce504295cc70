/*
 * Holds a Value string and an EraseAmount string, with a member-wise Clone and an Equals that
 * handles null. Separate copies and compares its Top part through these two methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Top
    /// Information of Erase ( Top )
    /// </summary>
    public class Top
    {

        #region Member Variable

        /// <summary>
        /// Both fields start null, since the constructor sets nothing.
        /// </summary>
        private string m_Value;	//Value
        private string m_EraseAmount;	//EraseAmount

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public Top()
        {

        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public Top Clone()
        {
            Top tmp = new Top();
            // Copying the string references gives an independent copy, because strings are
            // immutable.
            tmp.Value = this.m_Value;
            tmp.EraseAmount = this.m_EraseAmount;
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared Top</param>
        /// <returns>m_Value == obj.Value && m_EraseAmount == obj.EraseAmount : true</returns>
        public bool Equals(Top obj)
        {
            // False for a null argument. Value, then EraseAmount, must each be null on both sides
            // or equal by ordinal comparison. The amount is compared as text, so "5" and "05"
            // differ.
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
                if (this.m_EraseAmount == null && obj.EraseAmount != null || this.m_EraseAmount != null && obj.EraseAmount == null)
                {
                    return false;
                }
                if (this.m_EraseAmount != null && obj.EraseAmount != null)
                {
                    if (!obj.EraseAmount.Equals(this.m_EraseAmount)) return false;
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
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// EraseAmount
        /// </summary>
        public string EraseAmount
        {
            // Stores any string unchecked; nothing here parses the amount as a number.
            set { m_EraseAmount = value; }
            get { return m_EraseAmount; }
        }

        #endregion Public Method

    }
}
