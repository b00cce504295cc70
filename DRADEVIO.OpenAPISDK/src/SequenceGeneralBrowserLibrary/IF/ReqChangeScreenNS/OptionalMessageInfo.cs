/*
 * Holds two strings, Type and ID, as a small value object that can be copied and compared. Clone
 * builds a new instance and fills it through the public setters. Equals checks Type first and then
 * ID, counts two nulls as a match, and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OptionalMessageInfo
    /// </summary>
    public class OptionalMessageInfo
    {
        /// <summary> 
        /// Type
        /// </summary>
        private string m_Type;

        /// <summary> 
        /// ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Constructor
        /// </summary>
        public OptionalMessageInfo()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public OptionalMessageInfo Clone()
        {
            // The new instance starts with both fields null, so each field must be assigned here
            // or the copy would carry null for it.
            OptionalMessageInfo optionalmessageinfo = new OptionalMessageInfo();
            // Strings in .NET are immutable, so sharing the reference still gives the copy a value
            // that cannot change under it.
            optionalmessageinfo.Type = this.m_Type;
            optionalmessageinfo.ID = this.m_ID;
            return optionalmessageinfo;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(OptionalMessageInfo obj)
        {
            // A null argument gives false instead of an exception. This is an overload that takes
            // OptionalMessageInfo, so a call through an object-typed reference goes to
            // object.Equals and compares references instead.
            if (obj != null)
            {
                // Exactly one side null means unequal. For example, a null Type against an empty
                // string returns false, because "" is not null.
                if (((this.m_Type == null) && (obj.Type != null)) || ((this.m_Type != null) && (obj.Type == null)))
                {
                    return false;
                }
                else if ((this.m_Type != null) && (obj.Type != null))
                {
                    // string.Equals(string) compares ordinally and is case-sensitive, so "Msg" and
                    // "msg" are different.
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }

                if (((this.m_ID == null) && (obj.ID != null)) || ((this.m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                else if ((this.m_ID != null) && (obj.ID != null))
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // Reached only when Type and ID are each either null on both sides or equal
                // character for character.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

    }
}
