/*
 * Holds a screen's ID and Type strings, both null until set. Clone copies them and Equals compares
 * them ordinally, with null equal only to null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// screen response.
    /// </summary>
    public class Screen
    {
        private string m_ID;
        private string m_Type;
        /// <summary>
        /// Contructor.
        /// </summary>
        public Screen()
        {
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public Screen Clone()
        {
            // Copying the two string references gives an independent object, because strings
            // cannot be changed in place.
            Screen clone = new Screen();
            clone.ID = m_ID;
            clone.Type = m_Type;
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(Screen obj)
        {
            // A null argument is never equal. Otherwise ID is checked first and Type second, and
            // the first difference returns false.
            if (obj == null)
            {
                return false;
            }
            if ((m_ID == null && obj.ID != null) ||
                (m_ID != null && obj.ID == null))
            {
                return false;
            }
            if ((m_ID != null) && (obj.ID != null))
            {
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            // Type is reached only after the ID values matched; a Type that is set on one side and
            // null on the other still makes the screens unequal.
            if ((m_Type == null && obj.Type != null) ||
                (m_Type != null && obj.Type == null))
            {
                return false;
            }
            if ((m_Type != null) && (obj.Type != null))
            {
                if (!obj.Type.Equals(this.m_Type))
                {
                    return false;
                }
            }
            return true;
        }
        /// <remarks>
        /// <para>【XML】screen/@id</para>
        /// </remarks>
        public string ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }
        /// <remarks>
        /// <para>【XML】screen/@type</para>
        /// </remarks>
        public string Type
        {
            set
            {
                m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }

    }
}
