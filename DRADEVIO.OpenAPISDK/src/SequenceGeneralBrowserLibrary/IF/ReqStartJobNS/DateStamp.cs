/*
 * Groups six optional date-stamp settings, each held in its own wrapper object: DateStampOn,
 * DateKind, TimeKind, DatePosition, DateOnlyFirstPage and DateColor. Clone rebuilds the group by
 * asking each wrapper that is present for its own Clone. Equals walks the six in declaration
 * order, requiring each wrapper to be present on both sides or absent on both before comparing its
 * contents, and returns false at the first difference. A wrapper that exists but holds a null
 * Value is not the same as a missing wrapper.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// DateStamp
    /// </summary>
    public class DateStamp
    {
        /// <summary> 
        /// DateStampOn
        /// </summary>
        private DateStampOn m_DateStampOn;

        /// <summary> 
        /// DateKind
        /// </summary>
        private DateKind m_DateKind;

        /// <summary> 
        /// TimeKind
        /// </summary>
        private TimeKind m_TimeKind;

        /// <summary> 
        /// DatePosition
        /// </summary>
        private DatePosition m_DatePosition;

        /// <summary> 
        /// DateOnlyFirstPage
        /// </summary>
        private DateOnlyFirstPage m_DateOnlyFirstPage;

        /// <summary> 
        /// DateColor
        /// </summary>
        private DateColor m_DateColor;

        /// <summary>
        /// Constructor
        /// </summary>
        public DateStamp()
        {
            // Reference fields already default to null. These lines make the empty state explicit,
            // so a new DateStamp has no settings at all.
            m_DateStampOn = null;
            m_DateKind = null;
            m_TimeKind = null;
            m_DatePosition = null;
            m_DateOnlyFirstPage = null;
            m_DateColor = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DateStamp Clone()
        {
            // The copy starts with all six wrappers null, so any wrapper the source lacks stays
            // missing in the result.
            DateStamp datestamp = new DateStamp();
            // Each present wrapper is replaced by its own Clone result, so the copy does not share
            // wrapper objects with the source. The same pattern repeats for the remaining five.
            if (this.m_DateStampOn != null)
            {
                datestamp.DateStampOn = this.m_DateStampOn.Clone();
            }
            if (this.m_DateKind != null)
            {
                datestamp.DateKind = this.m_DateKind.Clone();
            }
            if (this.m_TimeKind != null)
            {
                // TimeKind is copied through TimeKind.Clone, whose behaviour lives with that type.
                datestamp.TimeKind = this.m_TimeKind.Clone();
            }
            if (this.m_DatePosition != null)
            {
                datestamp.DatePosition = this.m_DatePosition.Clone();
            }
            if (this.m_DateOnlyFirstPage != null)
            {
                // DateOnlyFirstPage.Clone returns a new wrapper holding the same Value string.
                datestamp.DateOnlyFirstPage = this.m_DateOnlyFirstPage.Clone();
            }
            if (this.m_DateColor != null)
            {
                datestamp.DateColor = this.m_DateColor.Clone();
            }
            return datestamp;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DateStamp obj)
        {
            if (obj != null)
            {
                // Presence is checked before content. For example, a stamp with DateStampOn
                // missing against one whose DateStampOn wraps a null Value returns false, even
                // though neither carries a value.
                if (((this.m_DateStampOn == null) && (obj.DateStampOn != null)) || ((this.m_DateStampOn != null) && (obj.DateStampOn == null)))
                {
                    return false;
                }
                else if ((this.m_DateStampOn != null) && (obj.DateStampOn != null))
                {
                    // Content comparison is delegated to the argument's wrapper, whose Equals
                    // compares its Value ordinally for the string wrappers.
                    if (!obj.DateStampOn.Equals(this.m_DateStampOn))
                    {
                        return false;
                    }
                }

                if (((this.m_DateKind == null) && (obj.DateKind != null)) || ((this.m_DateKind != null) && (obj.DateKind == null)))
                {
                    return false;
                }
                else if ((this.m_DateKind != null) && (obj.DateKind != null))
                {
                    if (!obj.DateKind.Equals(this.m_DateKind))
                    {
                        return false;
                    }
                }

                // TimeKind equality depends on TimeKind.Equals, called on the argument's TimeKind
                // with this one.
                if (((this.m_TimeKind == null) && (obj.TimeKind != null)) || ((this.m_TimeKind != null) && (obj.TimeKind == null)))
                {
                    return false;
                }
                else if ((this.m_TimeKind != null) && (obj.TimeKind != null))
                {
                    if (!obj.TimeKind.Equals(this.m_TimeKind))
                    {
                        return false;
                    }
                }

                if (((this.m_DatePosition == null) && (obj.DatePosition != null)) || ((this.m_DatePosition != null) && (obj.DatePosition == null)))
                {
                    return false;
                }
                else if ((this.m_DatePosition != null) && (obj.DatePosition != null))
                {
                    if (!obj.DatePosition.Equals(this.m_DatePosition))
                    {
                        return false;
                    }
                }

                // Reached only after the first four settings have matched, because each earlier
                // mismatch returns at once.
                if (((this.m_DateOnlyFirstPage == null) && (obj.DateOnlyFirstPage != null)) || ((this.m_DateOnlyFirstPage != null) && (obj.DateOnlyFirstPage == null)))
                {
                    return false;
                }
                else if ((this.m_DateOnlyFirstPage != null) && (obj.DateOnlyFirstPage != null))
                {
                    // For example, Value "1" against "1" passes, while "1" against null fails
                    // inside DateOnlyFirstPage.Equals.
                    if (!obj.DateOnlyFirstPage.Equals(this.m_DateOnlyFirstPage))
                    {
                        return false;
                    }
                }

                if (((this.m_DateColor == null) && (obj.DateColor != null)) || ((this.m_DateColor != null) && (obj.DateColor == null)))
                {
                    return false;
                }
                else if ((this.m_DateColor != null) && (obj.DateColor != null))
                {
                    if (!obj.DateColor.Equals(this.m_DateColor))
                    {
                        return false;
                    }
                }

                // All six wrappers matched, each missing on both sides or holding equal contents.
                return true;
            }
            // A null argument returns false. This overload takes DateStamp, so object-typed
            // callers reach object.Equals instead.
            return false;
        }

        /// <summary>
        /// DateStampOn
        /// </summary>
        public DateStampOn DateStampOn
        {
            get { return m_DateStampOn; }
            // The setter keeps the given wrapper by reference, so changing its Value later changes
            // this stamp as well. Clone gives an independent copy.
            set { m_DateStampOn = value; }
        }

        /// <summary>
        /// DateKind
        /// </summary>
        public DateKind DateKind
        {
            get { return m_DateKind; }
            set { m_DateKind = value; }
        }

        /// <summary>
        /// TimeKind
        /// </summary>
        public TimeKind TimeKind
        {
            get { return m_TimeKind; }
            set { m_TimeKind = value; }
        }

        /// <summary>
        /// DatePosition
        /// </summary>
        public DatePosition DatePosition
        {
            get { return m_DatePosition; }
            set { m_DatePosition = value; }
        }

        /// <summary>
        /// DateOnlyFirstPage
        /// </summary>
        public DateOnlyFirstPage DateOnlyFirstPage
        {
            get { return m_DateOnlyFirstPage; }
            set { m_DateOnlyFirstPage = value; }
        }

        /// <summary>
        /// DateColor
        /// </summary>
        public DateColor DateColor
        {
            get { return m_DateColor; }
            set { m_DateColor = value; }
        }

    }
}
