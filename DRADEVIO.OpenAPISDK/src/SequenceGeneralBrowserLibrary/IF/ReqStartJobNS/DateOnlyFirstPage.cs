/*
 * Wraps a single Value string for the date stamp's first-page-only setting, with a copy that
 * shares the immutable string and a comparison that counts two nulls as equal and otherwise needs
 * an ordinal match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// DateOnlyFirstPage
    /// </summary>
    public class DateOnlyFirstPage
    {
        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public DateOnlyFirstPage()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DateOnlyFirstPage Clone()
        {
            // The new instance has Value null until the next line assigns it.
            DateOnlyFirstPage dateonlyfirstpage = new DateOnlyFirstPage();
            dateonlyfirstpage.Value = this.m_Value;
            return dateonlyfirstpage;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DateOnlyFirstPage obj)
        {
            // A null argument returns false. This overload is typed DateOnlyFirstPage, so it is
            // not used through object.Equals.
            if (obj != null)
            {
                // Null on exactly one side fails. For example, null against "" returns false.
                if (((this.m_Value == null) && (obj.Value != null)) || ((this.m_Value != null) && (obj.Value == null)))
                {
                    return false;
                }
                else if ((this.m_Value != null) && (obj.Value != null))
                {
                    // Ordinal, case-sensitive comparison, so "ON" and "on" differ.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                // Value matched, as equal strings or as null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

    }
}
