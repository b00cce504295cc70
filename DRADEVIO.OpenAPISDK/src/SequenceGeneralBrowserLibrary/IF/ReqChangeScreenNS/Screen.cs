/*
 * Carries a screen's ID and Type strings and gives a field-by-field copy and comparison. Clone
 * assigns both strings to a fresh instance. Equals compares ID and then Type, treats matching
 * nulls as equal, and stops at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Screen
    /// </summary>
    public class Screen
    {
        /// <summary> 
        /// ID
        /// </summary>
        private string m_ID;

        /// <summary> 
        /// Type
        /// </summary>
        private string m_Type;

        /// <summary>
        /// Constructor
        /// </summary>
        public Screen()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Screen Clone()
        {
            // A fresh Screen has both fields null, so only the assignments below give the copy its
            // values.
            Screen screen = new Screen();
            // Sharing the string reference is enough for a full copy because strings cannot be
            // changed in place.
            screen.ID = this.m_ID;
            screen.Type = this.m_Type;
            return screen;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Screen obj)
        {
            // A null argument returns false. The parameter is typed Screen, so this overload is
            // not what object.Equals or collections that call object.Equals will use.
            if (obj != null)
            {
                // Null on one side only fails at once. For example, ID null against ID "S1"
                // returns false without Type ever being examined.
                if (((this.m_ID == null) && (obj.ID != null)) || ((this.m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                else if ((this.m_ID != null) && (obj.ID != null))
                {
                    // Ordinal, case-sensitive string comparison: "S1" and "s1" do not match.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                if (((this.m_Type == null) && (obj.Type != null)) || ((this.m_Type != null) && (obj.Type == null)))
                {
                    return false;
                }
                else if ((this.m_Type != null) && (obj.Type != null))
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }

                // Both fields passed their null check and their value check.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

    }
}
