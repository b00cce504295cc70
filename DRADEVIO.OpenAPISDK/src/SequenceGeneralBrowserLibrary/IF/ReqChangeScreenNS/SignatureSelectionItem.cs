/*
 * Carries one optional SignatureList and gives it a copy operation and a content comparison. Clone
 * copies the list through SignatureList.Clone, which gives the copy its own array. Equals compares
 * presence first and then passes the list comparison to SignatureList.Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// SignatureSelectionItem
    /// Selection list of Signature ( Sign. ) on SendSettingswindow
    /// SignatureList: the information about the SignatureList
    /// </summary>
    public class SignatureSelectionItem
    {

        #region Member Variable

        /// <summary>
        /// Starts null, set explicitly by the constructor. Only the setter fills it, and it stores
        /// the given list itself.
        /// </summary>
        private SignatureList m_SignatureList;	//SignatureList

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public SignatureSelectionItem()
        {

            this.m_SignatureList = null;
        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public SignatureSelectionItem Clone()
        {
            SignatureSelectionItem tmp = new SignatureSelectionItem();
            // A missing list stays missing in the copy, so the copy still equals the original.
            if (this.m_SignatureList != null)
            {
                tmp.SignatureList = this.m_SignatureList.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared SignatureSelectionItem</param>
        /// <returns>m_SignatureList == obj.SignatureList : true</returns>
        public bool Equals(SignatureSelectionItem obj)
        {
            // False for a null argument. Two items without a list are equal, and an item with a
            // list never equals one without, even when that list is empty.
            if (obj != null)
            {
                if (this.m_SignatureList == null && obj.SignatureList != null || this.m_SignatureList != null && obj.SignatureList == null)
                {
                    return false;
                }
                if (this.m_SignatureList != null && obj.SignatureList != null)
                {
                    if (!obj.SignatureList.Equals(this.m_SignatureList)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// SignatureList
        /// </summary>
        public SignatureList SignatureList
        {
            set { m_SignatureList = value; }
            get { return m_SignatureList; }
        }

        #endregion Public Method

    }
}
