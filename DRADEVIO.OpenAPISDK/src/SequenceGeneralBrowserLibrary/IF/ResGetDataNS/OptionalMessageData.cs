/*
 * Holds one optional message's data: a string value, an Icon whose only field is a number string,
 * and an OptionalMessageList. Clone builds a new object, copies the value, and clones the icon and
 * the list when they are present. Equals compares value, icon and list in that order and counts
 * null on both sides as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// Optional message data
    /// </summary>
    public class OptionalMessageData
    {
        private string m_Value;
        private Icon m_Icon;
        private OptionalMessageList m_OptionalMessageList;

        /// <summary>
        ///  Initialize object
        /// </summary>
        public OptionalMessageData()
        {
            // Value is not set here because a class field already starts null.
            m_Icon = null;
            m_OptionalMessageList = null;
        }

        /// <summary>
        ///  OptionalMessageData clone object
        /// </summary>
        /// <returns>clon object</returns>
        public OptionalMessageData Clone()
        {
            OptionalMessageData o = new OptionalMessageData();

            o.Value = m_Value;
            // A null nested object is skipped and stays null in the copy, as its constructor left
            // it.
            if (m_Icon != null)
            {
                // Icon.Clone returns a new Icon holding the same No string.
                o.Icon = m_Icon.Clone();
            }
            if (m_OptionalMessageList != null)
            {
                // The list's own Clone decides how much of its contents is copied.
                o.OptionalMessageList = m_OptionalMessageList.Clone();
            }
            return o;
        }

        /// <summary>
        ///  Comparing OptionalMessageData object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(OptionalMessageData obj)
        {
            // A null argument gives false; the first field that differs returns false.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null) { return false; }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value)) { return false; }
                }
                if (m_Icon == null && obj.Icon != null || m_Icon != null && obj.Icon == null) { return false; }
                if (m_Icon != null && obj.Icon != null)
                {
                    // Icon.Equals compares the No strings with the same null rules, so two icons
                    // whose No is null match.
                    if (!obj.Icon.Equals(m_Icon)) { return false; }
                }
                if (m_OptionalMessageList == null && obj.OptionalMessageList != null || m_OptionalMessageList != null && obj.OptionalMessageList == null) { return false; }
                if (m_OptionalMessageList != null && obj.OptionalMessageList != null)
                {
                    // The argument's OptionalMessageList.Equals decides whether the lists match.
                    if (!obj.OptionalMessageList.Equals(m_OptionalMessageList)) { return false; }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Set/Get Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// Set/Get Icon
        /// </summary>
        public Icon Icon
        {
            // The reference is stored as given, so changes a caller makes to that Icon later show
            // up here too.
            set { m_Icon = value; }
            get { return m_Icon; }
        }

        /// <summary>
        /// Set/Get OptionalMessageList
        /// </summary>
        public OptionalMessageList OptionalMessageList
        {
            set { m_OptionalMessageList = value; }
            get { return m_OptionalMessageList; }
        }
    }
}
