// Print settings of a close-screen request that its PrintSetting names, in the shape of the classes beside them.
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Wraps a single string Value. Clone returns a new instance holding the same string reference,
    /// which suffices because strings are immutable.
    /// </summary>
    public class JimonContrast
    {
        public string Value { get; set; }

        public JimonContrast Clone()
        {
            var copy = new JimonContrast();
            copy.Value = Value;
            return copy;
        }

        /// <summary>
        /// Returns false for a null argument. Otherwise static string.Equals compares the Values
        /// ordinally and case-sensitively, with two null Values counting as equal, so "A" and "a"
        /// differ while null and null match.
        /// </summary>
        public bool Equals(JimonContrast obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Same single-string shape as JimonContrast: Clone copies Value, and Equals matches it by
    /// ordinal string equality.
    /// </summary>
    public class JimonDateKind
    {
        public string Value { get; set; }

        public JimonDateKind Clone()
        {
            var copy = new JimonDateKind();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonDateKind obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper like JimonContrast. Under its Equals, an empty string and a null Value
    /// are not equal.
    /// </summary>
    public class JimonDensity
    {
        public string Value { get; set; }

        public JimonDensity Clone()
        {
            var copy = new JimonDensity();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonDensity obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Another single-string wrapper whose Clone and Equals repeat JimonContrast's. A change to one
    /// wrapper's comparison is not picked up by the others.
    /// </summary>
    public class JimonEffect
    {
        public string Value { get; set; }

        public JimonEffect Clone()
        {
            var copy = new JimonEffect();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonEffect obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper. Equals compares Value as raw text, so values that differ only in
    /// letter case or surrounding spaces are unequal.
    /// </summary>
    public class JimonLangcode
    {
        public string Value { get; set; }

        public JimonLangcode Clone()
        {
            var copy = new JimonLangcode();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonLangcode obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper with the same Clone and Equals rules as JimonContrast.
    /// </summary>
    public class JimonNumberForm
    {
        public string Value { get; set; }

        public JimonNumberForm Clone()
        {
            var copy = new JimonNumberForm();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonNumberForm obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Holds its Value as text, not bool, so Equals compares the strings themselves: "true" and
    /// "True" are unequal.
    /// </summary>
    public class JimonOn
    {
        public string Value { get; set; }

        public JimonOn Clone()
        {
            var copy = new JimonOn();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonOn obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Holds at most one JimonPatternValueList and clones it deeply. The copy gets its own string
    /// array, so later Add calls on either object do not reach the other.
    /// </summary>
    public class JimonPattern
    {
        public JimonPatternValueList JimonPatternValueList { get; set; }

        public JimonPattern Clone()
        {
            var copy = new JimonPattern();
            copy.JimonPatternValueList = JimonPatternValueList == null ? null : JimonPatternValueList.Clone();
            return copy;
        }

        public bool Equals(JimonPattern obj)
        {
            if (obj == null) return false;
            // If this side's list is null, the objects match only when the other side's list is
            // null too. Otherwise the list's own Equals decides, and it returns false when the
            // other list is null.
            if (JimonPatternValueList == null ? obj.JimonPatternValueList != null : !JimonPatternValueList.Equals(obj.JimonPatternValueList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Wraps a string array that serializes as repeated Value elements with no wrapping array
    /// element. ArraySize reports its length as text, "0" for a null array.
    /// </summary>
    public class JimonPatternValueList
    {
        [XmlElement("Value")]
        public string[] Value { get; set; }

        /// <summary>
        /// The empty setter lets XmlSerializer, which writes only public read/write properties,
        /// emit ArraySize. Values read back are dropped, so the count always comes from Value.
        /// </summary>
        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }

        /// <summary>
        /// Copies the current array, or an empty one when Value is null, into a list and adds
        /// target. It then replaces Value with the new array and returns the new item's index. On a
        /// null Value, Add("x") leaves {"x"} and returns 0, and a second Add returns 1.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(Value ?? new string[0]) { target };
            Value = list.ToArray();
            return Value.Length - 1;
        }

        public JimonPatternValueList Clone()
        {
            // Copies the array itself, so replacing an element in the copy leaves the original
            // untouched. The strings inside are shared.
            return new JimonPatternValueList { Value = Value == null ? null : (string[])Value.Clone() };
        }

        public bool Equals(JimonPatternValueList obj)
        {
            if (obj == null) return false;
            // A null array equals only another null array, so an empty array and a null array
            // differ. Otherwise SequenceEqual needs the same length and ordinal-equal strings in
            // the same order, so {"a","b"} and {"b","a"} differ.
            if (Value == null || obj.Value == null) return Value == obj.Value;
            return System.Linq.Enumerable.SequenceEqual(Value, obj.Value);
        }
    }

    /// <summary>
    /// Same structure as JimonPattern. It holds one JimonPatternIndexValueList, which Clone copies
    /// deeply and Equals compares with null matching only null.
    /// </summary>
    public class JimonPatternIndex
    {
        public JimonPatternIndexValueList JimonPatternIndexValueList { get; set; }

        public JimonPatternIndex Clone()
        {
            var copy = new JimonPatternIndex();
            copy.JimonPatternIndexValueList = JimonPatternIndexValueList == null ? null : JimonPatternIndexValueList.Clone();
            return copy;
        }

        public bool Equals(JimonPatternIndex obj)
        {
            if (obj == null) return false;
            if (JimonPatternIndexValueList == null ? obj.JimonPatternIndexValueList != null : !JimonPatternIndexValueList.Equals(obj.JimonPatternIndexValueList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Behaves like JimonPatternValueList: items serialize as repeated Value elements, ArraySize is
    /// derived text, Add appends and returns the new index, and Clone copies the array.
    /// </summary>
    public class JimonPatternIndexValueList
    {
        [XmlElement("Value")]
        public string[] Value { get; set; }

        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }

        /// <summary>
        /// Each call builds a new array one longer than the old one, so a reference to the previous
        /// array held elsewhere does not see later additions.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(Value ?? new string[0]) { target };
            Value = list.ToArray();
            return Value.Length - 1;
        }

        public JimonPatternIndexValueList Clone()
        {
            return new JimonPatternIndexValueList { Value = Value == null ? null : (string[])Value.Clone() };
        }

        public bool Equals(JimonPatternIndexValueList obj)
        {
            if (obj == null) return false;
            // Null arrays match only null. Non-null arrays match when SequenceEqual finds the same
            // strings in the same order and at the same length.
            if (Value == null || obj.Value == null) return Value == obj.Value;
            return System.Linq.Enumerable.SequenceEqual(Value, obj.Value);
        }
    }

    /// <summary>
    /// Keeps its Value as a string, so Equals compares text and "01" does not equal "1".
    /// </summary>
    public class JimonStartNumber
    {
        public string Value { get; set; }

        public JimonStartNumber Clone()
        {
            var copy = new JimonStartNumber();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonStartNumber obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper following JimonContrast's Clone and Equals rules.
    /// </summary>
    public class JimonStyle
    {
        public string Value { get; set; }

        public JimonStyle Clone()
        {
            var copy = new JimonStyle();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonStyle obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper. Equals returns false for a null argument even when this Value is
    /// null.
    /// </summary>
    public class JimonTimeKind
    {
        public string Value { get; set; }

        public JimonTimeKind Clone()
        {
            var copy = new JimonTimeKind();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonTimeKind obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper with JimonContrast's rules: Value is copied by reference and compared
    /// ordinally.
    /// </summary>
    public class MediaSource
    {
        public string Value { get; set; }

        public MediaSource Clone()
        {
            var copy = new MediaSource();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(MediaSource obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper whose Clone and Equals match JimonContrast's.
    /// </summary>
    public class OutputStyle
    {
        public string Value { get; set; }

        public OutputStyle Clone()
        {
            var copy = new OutputStyle();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(OutputStyle obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper whose Clone and Equals match JimonContrast's.
    /// </summary>
    public class OutTray
    {
        public string Value { get; set; }

        public OutTray Clone()
        {
            var copy = new OutTray();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(OutTray obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Groups seven optional parts, each of its own wrapper type. Any part may be null, and Clone
    /// and Equals handle each part independently.
    /// </summary>
    public class PageStamp
    {
        public PageColor PageColor { get; set; }
        public PagePosition PagePosition { get; set; }
        public PageStampCover PageStampCover { get; set; }
        public PageStampOn PageStampOn { get; set; }
        public PageType PageType { get; set; }
        public StartChapterNo StartChapterNo { get; set; }
        public StartPageNo StartPageNo { get; set; }

        /// <summary>
        /// Makes a deep copy: each non-null part is cloned through its own Clone and each null part
        /// stays null, so editing a part of the copy leaves the source unchanged.
        /// </summary>
        public PageStamp Clone()
        {
            var copy = new PageStamp();
            copy.PageColor = PageColor == null ? null : PageColor.Clone();
            copy.PagePosition = PagePosition == null ? null : PagePosition.Clone();
            copy.PageStampCover = PageStampCover == null ? null : PageStampCover.Clone();
            copy.PageStampOn = PageStampOn == null ? null : PageStampOn.Clone();
            copy.PageType = PageType == null ? null : PageType.Clone();
            copy.StartChapterNo = StartChapterNo == null ? null : StartChapterNo.Clone();
            copy.StartPageNo = StartPageNo == null ? null : StartPageNo.Clone();
            return copy;
        }

        /// <summary>
        /// Compares the parts in declaration order and returns false at the first mismatch. For
        /// each part, null matches only null, and a non-null part defers to that part's Equals. Two
        /// stamps differing only in PageType fail at the fifth check.
        /// </summary>
        public bool Equals(PageStamp obj)
        {
            if (obj == null) return false;
            if (PageColor == null ? obj.PageColor != null : !PageColor.Equals(obj.PageColor)) return false;
            if (PagePosition == null ? obj.PagePosition != null : !PagePosition.Equals(obj.PagePosition)) return false;
            if (PageStampCover == null ? obj.PageStampCover != null : !PageStampCover.Equals(obj.PageStampCover)) return false;
            if (PageStampOn == null ? obj.PageStampOn != null : !PageStampOn.Equals(obj.PageStampOn)) return false;
            if (PageType == null ? obj.PageType != null : !PageType.Equals(obj.PageType)) return false;
            if (StartChapterNo == null ? obj.StartChapterNo != null : !StartChapterNo.Equals(obj.StartChapterNo)) return false;
            if (StartPageNo == null ? obj.StartPageNo != null : !StartPageNo.Equals(obj.StartPageNo)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper. Clone shares the string, and Equals compares it ordinally, with null
    /// matching only null.
    /// </summary>
    public class PageColor
    {
        public string Value { get; set; }

        public PageColor Clone()
        {
            var copy = new PageColor();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PageColor obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper with the same Clone and Equals rules as PageColor.
    /// </summary>
    public class PagePosition
    {
        public string Value { get; set; }

        public PagePosition Clone()
        {
            var copy = new PagePosition();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PagePosition obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper with the same Clone and Equals rules as PageColor.
    /// </summary>
    public class PageStampCover
    {
        public string Value { get; set; }

        public PageStampCover Clone()
        {
            var copy = new PageStampCover();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PageStampCover obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    public class PageStampOn
    {
        public string Value { get; set; }

        public PageStampOn Clone()
        {
            var copy = new PageStampOn();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PageStampOn obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper. Equals is case-sensitive, so two PageType values differing only in
    /// case make PageStamp.Equals fail.
    /// </summary>
    public class PageType
    {
        public string Value { get; set; }

        public PageType Clone()
        {
            var copy = new PageType();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PageType obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Pairs an optional PaperfoldMode with an optional PaperfoldValue, both single-string
    /// wrappers. Clone copies both deeply.
    /// </summary>
    public class Paperfold
    {
        public PaperfoldMode PaperfoldMode { get; set; }
        public PaperfoldValue PaperfoldValue { get; set; }

        public Paperfold Clone()
        {
            var copy = new Paperfold();
            copy.PaperfoldMode = PaperfoldMode == null ? null : PaperfoldMode.Clone();
            copy.PaperfoldValue = PaperfoldValue == null ? null : PaperfoldValue.Clone();
            return copy;
        }

        public bool Equals(Paperfold obj)
        {
            if (obj == null) return false;
            // Checks the mode before the value. A null on either side matches only a null on the
            // other.
            if (PaperfoldMode == null ? obj.PaperfoldMode != null : !PaperfoldMode.Equals(obj.PaperfoldMode)) return false;
            if (PaperfoldValue == null ? obj.PaperfoldValue != null : !PaperfoldValue.Equals(obj.PaperfoldValue)) return false;
            return true;
        }
    }

    public class PaperfoldMode
    {
        public string Value { get; set; }

        public PaperfoldMode Clone()
        {
            var copy = new PaperfoldMode();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PaperfoldMode obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    public class PaperfoldValue
    {
        public string Value { get; set; }

        public PaperfoldValue Clone()
        {
            var copy = new PaperfoldValue();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PaperfoldValue obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string wrapper with the same Clone and Equals rules as PageColor.
    /// </summary>
    public class PasswordCopy
    {
        public string Value { get; set; }

        public PasswordCopy Clone()
        {
            var copy = new PasswordCopy();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(PasswordCopy obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Unlike the other wrappers here, the string is held in Password, not Value. Clone copies it,
    /// and Equals compares it with ordinal, case-sensitive string equality, null matching only
    /// null.
    /// </summary>
    public class PasswordCopyKey
    {
        public string Password { get; set; }

        public PasswordCopyKey Clone()
        {
            var copy = new PasswordCopyKey();
            copy.Password = Password;
            return copy;
        }

        public bool Equals(PasswordCopyKey obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Password, obj.Password)) return false;
            return true;
        }
    }
}
