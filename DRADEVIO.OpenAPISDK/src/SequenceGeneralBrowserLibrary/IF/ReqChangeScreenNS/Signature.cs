/*
 * Holds three strings, Protect, Value and Type, plus an optional SignatureSelectionItem, and
 * supports copying and content comparison. Clone copies the strings as they are and calls the
 * nested item's Clone, which in turn copies its SignatureList into a new array, so the copy can be
 * edited without touching the source. Equals runs through the strings and then delegates to the
 * nested item, treating a missing item on both sides as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Signature
    /// Settings of Signature ( Sign. ) on SendSettings window
    /// Type: Information of Signature type
    /// SignatureSelectionItem: information of the selection list of Signature ( Sign. )
    /// </summary>
    public class Signature
    {

        #region Member Variable

        /// <summary>
        /// The string fields start null because the constructor leaves them unset.
        /// </summary>
        private string m_Protect;	//Protect
        private string m_Value;	//Value
        private string m_Type;	//Type
        /// <summary>
        /// Null until assigned. Null stands for no selection item, and Clone keeps it null in the
        /// copy.
        /// </summary>
        private SignatureSelectionItem m_SignatureSelectionItem;	//SignatureSelectionItem

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public Signature()
        {

            this.m_SignatureSelectionItem = null;
        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public Signature Clone()
        {
            Signature tmp = new Signature();
            tmp.Protect = this.m_Protect;
            tmp.Value = this.m_Value;
            tmp.Type = this.m_Type;
            if (this.m_SignatureSelectionItem != null)
            {
                // The copy receives a separate SignatureSelectionItem with its own SignatureList,
                // not a shared reference.
                tmp.SignatureSelectionItem = this.m_SignatureSelectionItem.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared Signature</param>
        /// <returns>m_Protect == obj.Protect && m_Value == obj.Value && m_Type == obj.Type && m_SignatureSelectionItem == obj.SignatureSelectionItem : true</returns>
        public bool Equals(Signature obj)
        {
            // False for a null argument. Protect, Value and Type are checked in that order, and
            // each must be null on both sides or equal by ordinal comparison. The selection items
            // must then both be null or compare equal through SignatureSelectionItem.Equals, which
            // goes down to the SignatureType entries position by position.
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
                if (this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type)) return false;
                }
                if (this.m_SignatureSelectionItem == null && obj.SignatureSelectionItem != null || this.m_SignatureSelectionItem != null && obj.SignatureSelectionItem == null)
                {
                    return false;
                }
                if (this.m_SignatureSelectionItem != null && obj.SignatureSelectionItem != null)
                {
                    if (!obj.SignatureSelectionItem.Equals(this.m_SignatureSelectionItem)) return false;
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

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            set { m_Type = value; }
            get { return m_Type; }
        }

        /// <summary>
        /// SignatureSelectionItem
        /// </summary>
        public SignatureSelectionItem SignatureSelectionItem
        {
            // The setter stores the passed object itself, not a copy.
            set { m_SignatureSelectionItem = value; }
            get { return m_SignatureSelectionItem; }
        }

        #endregion Public Method

    }
}
