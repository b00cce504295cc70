/*
 * Small data classes. Every class except DateStamp wraps one string, named Node, DeviceID or
 * Value. Each offers Clone, which puts that string into a new instance, and Equals, which treats
 * two nulls as equal and one null as unequal, and otherwise compares the strings ordinally.
 * DateStamp holds six parts (DateStampOn, DateKind, TimeKind, DatePosition, DateOnlyFirstPage,
 * DateColor) and builds its Clone and Equals by calling theirs part by part. Every setter stores
 * its value as given, so empty or null text is kept without checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    public class ApplicationRegistration
    {
        private string m_Node;

        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Only the string reference is copied. Because strings are immutable, assigning a new Node
        /// to either object afterwards never changes the other.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration s = new ApplicationRegistration();
            s.Node = m_Node;
            return s;
        }

        /// <summary>
        /// A null argument returns false before Node is read. Example: "A" vs "A" gives true; "A"
        /// vs "a" gives false, because the comparison is case-sensitive; null vs null gives true;
        /// null vs "A" gives false.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((m_Node == null && obj.Node != null)
                    || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (m_Node != null && obj.Node != null)
                {
                    // Reached only when both Nodes are non-null, so calling Equals on obj.Node
                    // cannot throw NullReferenceException.
                    if (!obj.Node.Equals(m_Node))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Node
        {
            get
            {
                return (string)m_Node;
            }
            set
            {
                m_Node = value;
            }
        }
    }

    /// <summary>
    /// Follows the same single-string pattern as ApplicationRegistration, with the string exposed
    /// as Value. Nothing limits which text Value may hold.
    /// </summary>
    public class Assortment
    {
        private string m_Value;

        public Assortment()
        {
        }

        public Assortment Clone()
        {
            Assortment s = new Assortment();
            s.Value = m_Value;
            return s;
        }

        /// <summary>
        /// This overload runs only when the argument's static type is Assortment. A comparison
        /// through object reaches object.Equals, which for this class is reference equality.
        /// </summary>
        public bool Equals(Assortment obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Holds one Value string with no checks. Equals compares it exactly, so "X" and "x" count as
    /// different.
    /// </summary>
    public class Color
    {
        private string m_Value;

        public Color()
        {
        }

        public Color Clone()
        {
            Color s = new Color();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(Color obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// A separate type from Color, although both hold one Value string. The two are not
    /// interchangeable: Equals(ColorSetting) cannot be handed a Color, and a Clone result cannot be
    /// assigned across the two types.
    /// </summary>
    public class ColorSetting
    {
        private string m_Value;

        public ColorSetting()
        {
        }

        public ColorSetting Clone()
        {
            ColorSetting s = new ColorSetting();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(ColorSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Value is a string, not a number. Clone copies it verbatim and Equals compares the text, so
    /// "1" and "01" are unequal, and so are "2" and " 2".
    /// </summary>
    public class Copies
    {
        private string m_Value;

        public Copies()
        {
        }

        public Copies Clone()
        {
            Copies s = new Copies();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(Copies obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
    /// <summary>
    /// Follows the same single-Value pattern, so Clone and Equals behave as in Copies.
    /// </summary>
    public class CopyGuard
    {
        private string m_Value;

        public CopyGuard()
        {
        }

        public CopyGuard Clone()
        {
            CopyGuard s = new CopyGuard();
            s.Value = m_Value;
            return s;
        }

    public bool Equals(CopyGuard obj)
    {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
    /// <summary>
    /// One of the six parts held by DateStamp. DateStamp.Clone and DateStamp.Equals call this
    /// class's Clone and Equals when the part is set.
    /// </summary>
    public class DateColor
    {
        private string m_Value;

        public DateColor()
        {
        }

        public DateColor Clone()
        {
            DateColor s = new DateColor();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(DateColor obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
    /// <summary>
    /// A DateStamp part holding one Value string, copied and compared as text.
    /// </summary>
    public class DateKind
    {
        private string m_Value;

        public DateKind()
        {
        }

        public DateKind Clone()
        {
            DateKind s = new DateKind();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(DateKind obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
    /// <summary>
    /// Value is stored as a string, and nothing here parses it into a boolean. So "true" and "True"
    /// compare unequal, and any text is accepted.
    /// </summary>
    public class DateOnlyFirstPage
    {
        private string m_Value;

        public DateOnlyFirstPage()
        {
        }

        public DateOnlyFirstPage Clone()
        {
            DateOnlyFirstPage s = new DateOnlyFirstPage();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(DateOnlyFirstPage obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
    /// <summary>
    /// A DateStamp part holding one Value string. An empty string and null count as different
    /// values.
    /// </summary>
    public class DatePosition
    {
        private string m_Value;

        public DatePosition()
        {
        }

        public DatePosition Clone()
        {
            DatePosition s = new DatePosition();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(DatePosition obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
    /// <summary>
    /// Holds six optional parts, each null until set. The constructor sets them to null, so Clone
    /// on a fresh DateStamp returns another DateStamp with all six still null.
    /// </summary>
    public class DateStamp
    {
        private DateStampOn m_DateStampOn;
        private DateKind m_DateKind;
        private TimeKind m_TimeKind;
        private DatePosition m_DatePosition;
        private DateOnlyFirstPage m_DateOnlyFirstPage;
        private DateColor m_DateColor;

        public DateStamp()
        {
            m_DateStampOn = null;
            m_DateKind = null;
            m_TimeKind = null;
            m_DatePosition = null;
            m_DateOnlyFirstPage = null;
            m_DateColor = null;
        }

        /// <summary>
        /// Clones only the parts that are set; a null part is skipped and keeps its constructor
        /// null in the copy. For the five part types defined alongside, each clone is a new object,
        /// so later changes to a part of one DateStamp do not reach the other.
        /// </summary>
        public DateStamp Clone()
        {
            DateStamp s = new DateStamp();

            if (m_DateStampOn != null)
            {
                s.DateStampOn = m_DateStampOn.Clone();
            }
            if (m_DateKind != null)
            {
                s.DateKind = m_DateKind.Clone();
            }
            if (m_TimeKind != null)
            {
                s.TimeKind = m_TimeKind.Clone();
            }
            if (m_DatePosition != null)
            {
                s.DatePosition = m_DatePosition.Clone();
            }
            if (m_DateOnlyFirstPage != null)
            {
                s.DateOnlyFirstPage = m_DateOnlyFirstPage.Clone();
            }
            if (m_DateColor != null)
            {
                s.DateColor = m_DateColor.Clone();
            }
            return s;
        }

        /// <summary>
        /// Compares the six parts in declaration order and returns false at the first mismatch.
        /// Each set part's own Equals decides its result. Example: two DateStamps whose DateStampOn
        /// parts both hold "1", but whose DateKind is set on one and null on the other, pass the
        /// first check and return false at the second. Matching nulls count as equal.
        /// </summary>
        public bool Equals(DateStamp obj)
        {
            if (obj != null)
            {
                if ((m_DateStampOn == null && obj.DateStampOn != null)
                    || (m_DateStampOn != null && obj.DateStampOn == null))
                {
                    return false;
                }
                else if (m_DateStampOn != null && obj.DateStampOn != null)
                {
                    if (!obj.DateStampOn.Equals(m_DateStampOn))
                    {
                        return false;
                    }
                }
                if ((m_DateKind == null && obj.DateKind != null)
                    || (m_DateKind != null && obj.DateKind == null))
                {
                    return false;
                }
                else if (m_DateKind != null && obj.DateKind != null)
                {
                    if (!obj.DateKind.Equals(m_DateKind))
                    {
                        return false;
                    }
                }
                if ((m_TimeKind == null && obj.TimeKind != null)
                    || (m_TimeKind != null && obj.TimeKind == null))
                {
                    return false;
                }
                else if (m_TimeKind != null && obj.TimeKind != null)
                {
                    if (!obj.TimeKind.Equals(m_TimeKind))
                    {
                        return false;
                    }
                }
                if ((m_DatePosition == null && obj.DatePosition != null)
                    || (m_DatePosition != null && obj.DatePosition == null))
                {
                    return false;
                }
                else if (m_DatePosition != null && obj.DatePosition != null)
                {
                    if (!obj.DatePosition.Equals(m_DatePosition))
                    {
                        return false;
                    }
                }
                if ((m_DateOnlyFirstPage == null && obj.DateOnlyFirstPage != null)
                    || (m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage == null))
                {
                    return false;
                }
                else if (m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage != null)
                {
                    if (!obj.DateOnlyFirstPage.Equals(m_DateOnlyFirstPage))
                    {
                        return false;
                    }
                }
                if ((m_DateColor == null && obj.DateColor != null)
                    || (m_DateColor != null && obj.DateColor == null))
                {
                    return false;
                }
                else if (m_DateColor != null && obj.DateColor != null)
                {
                    if (!obj.DateColor.Equals(m_DateColor))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The setter stores the given object itself, not a copy. The caller and this DateStamp
        /// share that part until Clone is used.
        /// </summary>
        public DateStampOn DateStampOn
        {
            get
            {
                return (DateStampOn)m_DateStampOn;
            }
            set
            {
                m_DateStampOn = value;
            }
        }


        public DateKind DateKind
        {
            get
            {
                return (DateKind)m_DateKind;
            }
            set
            {
                m_DateKind = value;
            }
        }


        public TimeKind TimeKind
        {
            get
            {
                return (TimeKind)m_TimeKind;
            }
            set
            {
                m_TimeKind = value;
            }
        }


        public DatePosition DatePosition
        {
            get
            {
                return (DatePosition)m_DatePosition;
            }
            set
            {
                m_DatePosition = value;
            }
        }


        public DateOnlyFirstPage DateOnlyFirstPage
        {
            get
            {
                return (DateOnlyFirstPage)m_DateOnlyFirstPage;
            }
            set
            {
                m_DateOnlyFirstPage = value;
            }
        }


        public DateColor DateColor
        {
            get
            {
                return (DateColor)m_DateColor;
            }
            set
            {
                m_DateColor = value;
            }
        }


    }

    /// <summary>
    /// A DateStamp part holding one Value string, with the same Clone and Equals rules as the other
    /// single-string classes.
    /// </summary>
    public class DateStampOn
    {
        private string m_Value;

        public DateStampOn()
        {
        }

        public DateStampOn Clone()
        {
            DateStampOn s = new DateStampOn();
            s.Value = m_Value;
            return s;
        }

        public bool Equals(DateStampOn obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                    || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
        {
            get
            {
                return (string)m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as the other single-string classes, but the string is named DeviceID instead of
    /// Value.
    /// </summary>
    public class DeviceInformation
    {
        private string m_DeviceID;

        public DeviceInformation()
        {
        }

        public DeviceInformation Clone()
        {
            DeviceInformation s = new DeviceInformation();
            s.DeviceID = m_DeviceID;
            return s;
        }

        /// <summary>
        /// DeviceIDs are compared exactly, and an empty string is not null. Example: "" vs null
        /// returns false, while null vs null returns true.
        /// </summary>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                if ((m_DeviceID == null && obj.DeviceID != null)
                    || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (m_DeviceID != null && obj.DeviceID != null)
                {
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string DeviceID
        {
            get
            {
                return (string)m_DeviceID;
            }
            set
            {
                m_DeviceID = value;
            }
        }
    }
}
