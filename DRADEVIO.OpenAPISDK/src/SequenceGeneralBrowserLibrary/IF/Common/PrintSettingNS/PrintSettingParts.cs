// Print settings of the sequence library, in the shape of the classes beside them: each value with its protection and selectable choices.
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Root of the print-setting tree. Each property is one setting group, and null means the group
    /// is absent. Nothing is created by default, so a new PrintSetting has all fourteen groups
    /// null. Clone and Equals list the groups in the same order, and a group property added here
    /// must be added to both, or copies will drop it and comparisons will ignore it.
    /// </summary>
    public class PrintSetting
    {
        /// <summary>
        /// Jimon carries nineteen nullable sub-settings of its own.
        /// </summary>
        public Jimon Jimon { get; set; }
        public Assortment Assortment { get; set; }
        public Bind Bind { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// Copies is the only group here that carries two strings, Protect and Value, and
        /// Copies.Equals compares both.
        /// </summary>
        public Copies Copies { get; set; }
        public DateStamp DateStamp { get; set; }
        public Duplex Duplex { get; set; }
        public MediaSource MediaSource { get; set; }
        public OutputStyle OutputStyle { get; set; }
        public OutTray OutTray { get; set; }
        public PageStamp PageStamp { get; set; }
        public Paperfold Paperfold { get; set; }
        public Punch Punch { get; set; }
        public Staple Staple { get; set; }

        /// <summary>
        /// Builds a new root and fills it group by group: a null group stays null, and any other
        /// group is replaced by the result of its own Clone(). For every group whose Clone appears
        /// in this file, that copy reaches down to the strings and string arrays, so setting a leaf
        /// Value on the copy leaves the source unchanged.
        /// </summary>
        public PrintSetting Clone()
        {
            // Starting from an empty object means that a property missing from the list below
            // would come out null in the copy rather than shared.
            var copy = new PrintSetting();
            copy.Jimon = Jimon == null ? null : Jimon.Clone();
            copy.Assortment = Assortment == null ? null : Assortment.Clone();
            copy.Bind = Bind == null ? null : Bind.Clone();
            copy.Color = Color == null ? null : Color.Clone();
            copy.Copies = Copies == null ? null : Copies.Clone();
            copy.DateStamp = DateStamp == null ? null : DateStamp.Clone();
            copy.Duplex = Duplex == null ? null : Duplex.Clone();
            copy.MediaSource = MediaSource == null ? null : MediaSource.Clone();
            copy.OutputStyle = OutputStyle == null ? null : OutputStyle.Clone();
            copy.OutTray = OutTray == null ? null : OutTray.Clone();
            copy.PageStamp = PageStamp == null ? null : PageStamp.Clone();
            copy.Paperfold = Paperfold == null ? null : Paperfold.Clone();
            copy.Punch = Punch == null ? null : Punch.Clone();
            copy.Staple = Staple == null ? null : Staple.Clone();
            return copy;
        }

        /// <summary>
        /// Compares the fourteen groups in order and returns false at the first mismatch. It is an
        /// overload taking PrintSetting, not an override of object.Equals, so it runs only when the
        /// argument's static type is PrintSetting. A call through object, and hash-based
        /// collections using the default comparer, see reference equality and the inherited
        /// GetHashCode.
        /// </summary>
        public bool Equals(PrintSetting obj)
        {
            // A null argument is never equal, while inside the tree two null groups do count as
            // equal.
            if (obj == null) return false;
            // Pattern used for every group: when this side is null, the groups match only if obj's
            // is null too; otherwise the group's own Equals decides, and it returns false for a
            // null argument. Example: Jimon null on both sides passes, Jimon set here and null in
            // obj fails, and Jimon set on both sides goes to Jimon.Equals.
            if (Jimon == null ? obj.Jimon != null : !Jimon.Equals(obj.Jimon)) return false;
            if (Assortment == null ? obj.Assortment != null : !Assortment.Equals(obj.Assortment)) return false;
            if (Bind == null ? obj.Bind != null : !Bind.Equals(obj.Bind)) return false;
            if (Color == null ? obj.Color != null : !Color.Equals(obj.Color)) return false;
            if (Copies == null ? obj.Copies != null : !Copies.Equals(obj.Copies)) return false;
            if (DateStamp == null ? obj.DateStamp != null : !DateStamp.Equals(obj.DateStamp)) return false;
            if (Duplex == null ? obj.Duplex != null : !Duplex.Equals(obj.Duplex)) return false;
            if (MediaSource == null ? obj.MediaSource != null : !MediaSource.Equals(obj.MediaSource)) return false;
            if (OutputStyle == null ? obj.OutputStyle != null : !OutputStyle.Equals(obj.OutputStyle)) return false;
            if (OutTray == null ? obj.OutTray != null : !OutTray.Equals(obj.OutTray)) return false;
            if (PageStamp == null ? obj.PageStamp != null : !PageStamp.Equals(obj.PageStamp)) return false;
            if (Paperfold == null ? obj.Paperfold != null : !Paperfold.Equals(obj.Paperfold)) return false;
            if (Punch == null ? obj.Punch != null : !Punch.Equals(obj.Punch)) return false;
            if (Staple == null ? obj.Staple != null : !Staple.Equals(obj.Staple)) return false;
            // Reached only when all fourteen groups matched, so two fresh PrintSetting objects
            // with nothing set are equal.
            return true;
        }
    }

    /// <summary>
    /// Group of nineteen sub-settings, each a separate nullable object. Seventeen of them wrap one
    /// string, while JimonPattern and JimonPatternIndex wrap a list of strings.
    /// </summary>
    public class Jimon
    {
        /// <summary>
        /// The two list-valued members come first. Both lists keep their strings in order, and
        /// order counts in Equals.
        /// </summary>
        public JimonPattern JimonPattern { get; set; }
        public JimonPatternIndex JimonPatternIndex { get; set; }
        public CopyGuard CopyGuard { get; set; }
        public JimonAngle JimonAngle { get; set; }
        public JimonBackground JimonBackground { get; set; }
        public JimonColor JimonColor { get; set; }
        public JimonComposition JimonComposition { get; set; }
        public JimonContrast JimonContrast { get; set; }
        public JimonDateKind JimonDateKind { get; set; }
        public JimonDensity JimonDensity { get; set; }
        public JimonEffect JimonEffect { get; set; }
        public JimonLangcode JimonLangcode { get; set; }
        public JimonNumberForm JimonNumberForm { get; set; }
        public JimonOn JimonOn { get; set; }
        public JimonStartNumber JimonStartNumber { get; set; }
        public JimonStyle JimonStyle { get; set; }
        public JimonTimeKind JimonTimeKind { get; set; }
        public PasswordCopy PasswordCopy { get; set; }
        /// <summary>
        /// The only member of this group whose string is called Password instead of Value.
        /// </summary>
        public PasswordCopyKey PasswordCopyKey { get; set; }

        /// <summary>
        /// Every sub-object here has a Clone in this file that copies only strings or string
        /// arrays, so the copy shares no object the caller could change with the source. A null
        /// member stays null.
        /// </summary>
        public Jimon Clone()
        {
            var copy = new Jimon();
            copy.JimonPattern = JimonPattern == null ? null : JimonPattern.Clone();
            copy.JimonPatternIndex = JimonPatternIndex == null ? null : JimonPatternIndex.Clone();
            copy.CopyGuard = CopyGuard == null ? null : CopyGuard.Clone();
            copy.JimonAngle = JimonAngle == null ? null : JimonAngle.Clone();
            copy.JimonBackground = JimonBackground == null ? null : JimonBackground.Clone();
            copy.JimonColor = JimonColor == null ? null : JimonColor.Clone();
            copy.JimonComposition = JimonComposition == null ? null : JimonComposition.Clone();
            copy.JimonContrast = JimonContrast == null ? null : JimonContrast.Clone();
            copy.JimonDateKind = JimonDateKind == null ? null : JimonDateKind.Clone();
            copy.JimonDensity = JimonDensity == null ? null : JimonDensity.Clone();
            copy.JimonEffect = JimonEffect == null ? null : JimonEffect.Clone();
            copy.JimonLangcode = JimonLangcode == null ? null : JimonLangcode.Clone();
            copy.JimonNumberForm = JimonNumberForm == null ? null : JimonNumberForm.Clone();
            copy.JimonOn = JimonOn == null ? null : JimonOn.Clone();
            copy.JimonStartNumber = JimonStartNumber == null ? null : JimonStartNumber.Clone();
            copy.JimonStyle = JimonStyle == null ? null : JimonStyle.Clone();
            copy.JimonTimeKind = JimonTimeKind == null ? null : JimonTimeKind.Clone();
            copy.PasswordCopy = PasswordCopy == null ? null : PasswordCopy.Clone();
            copy.PasswordCopyKey = PasswordCopyKey == null ? null : PasswordCopyKey.Clone();
            return copy;
        }

        /// <summary>
        /// Same null-aware walk as PrintSetting.Equals, over the nineteen members. At the leaves,
        /// strings are matched with ordinal, case-sensitive equality, so a JimonAngle of "Abc" and
        /// one of "abc" make the two groups unequal.
        /// </summary>
        public bool Equals(Jimon obj)
        {
            if (obj == null) return false;
            if (JimonPattern == null ? obj.JimonPattern != null : !JimonPattern.Equals(obj.JimonPattern)) return false;
            if (JimonPatternIndex == null ? obj.JimonPatternIndex != null : !JimonPatternIndex.Equals(obj.JimonPatternIndex)) return false;
            if (CopyGuard == null ? obj.CopyGuard != null : !CopyGuard.Equals(obj.CopyGuard)) return false;
            if (JimonAngle == null ? obj.JimonAngle != null : !JimonAngle.Equals(obj.JimonAngle)) return false;
            if (JimonBackground == null ? obj.JimonBackground != null : !JimonBackground.Equals(obj.JimonBackground)) return false;
            if (JimonColor == null ? obj.JimonColor != null : !JimonColor.Equals(obj.JimonColor)) return false;
            if (JimonComposition == null ? obj.JimonComposition != null : !JimonComposition.Equals(obj.JimonComposition)) return false;
            if (JimonContrast == null ? obj.JimonContrast != null : !JimonContrast.Equals(obj.JimonContrast)) return false;
            if (JimonDateKind == null ? obj.JimonDateKind != null : !JimonDateKind.Equals(obj.JimonDateKind)) return false;
            if (JimonDensity == null ? obj.JimonDensity != null : !JimonDensity.Equals(obj.JimonDensity)) return false;
            if (JimonEffect == null ? obj.JimonEffect != null : !JimonEffect.Equals(obj.JimonEffect)) return false;
            if (JimonLangcode == null ? obj.JimonLangcode != null : !JimonLangcode.Equals(obj.JimonLangcode)) return false;
            if (JimonNumberForm == null ? obj.JimonNumberForm != null : !JimonNumberForm.Equals(obj.JimonNumberForm)) return false;
            if (JimonOn == null ? obj.JimonOn != null : !JimonOn.Equals(obj.JimonOn)) return false;
            if (JimonStartNumber == null ? obj.JimonStartNumber != null : !JimonStartNumber.Equals(obj.JimonStartNumber)) return false;
            if (JimonStyle == null ? obj.JimonStyle != null : !JimonStyle.Equals(obj.JimonStyle)) return false;
            if (JimonTimeKind == null ? obj.JimonTimeKind != null : !JimonTimeKind.Equals(obj.JimonTimeKind)) return false;
            if (PasswordCopy == null ? obj.PasswordCopy != null : !PasswordCopy.Equals(obj.PasswordCopy)) return false;
            if (PasswordCopyKey == null ? obj.PasswordCopyKey != null : !PasswordCopyKey.Equals(obj.PasswordCopyKey)) return false;
            return true;
        }
    }

    /// <summary>
    /// Holds only its value list. A JimonPattern with a null list and one whose list has a null
    /// array are unequal, because the first compares null against an object.
    /// </summary>
    public class JimonPattern
    {
        public JimonPatternValueList JimonPatternValueList { get; set; }

        /// <summary>
        /// Copies the list through the list's own Clone, so the copy gets a new array.
        /// </summary>
        public JimonPattern Clone()
        {
            var copy = new JimonPattern();
            copy.JimonPatternValueList = JimonPatternValueList == null ? null : JimonPatternValueList.Clone();
            return copy;
        }

        public bool Equals(JimonPattern obj)
        {
            if (obj == null) return false;
            if (JimonPatternValueList == null ? obj.JimonPatternValueList != null : !JimonPatternValueList.Equals(obj.JimonPatternValueList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Growable string list kept as a plain array so that XmlSerializer can read and write it: the
    /// items become repeated elements, with a count property beside them.
    /// </summary>
    public class JimonPatternValueList
    {
        /// <summary>
        /// [XmlElement] on an array drops the wrapping array element, so each string is written as
        /// its own &lt;Value&gt; element directly inside the list's element. A null array writes no
        /// Value elements.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value { get; set; }

        /// <summary>
        /// Computed from the array on every read, so it cannot drift from Value: null gives "0",
        /// and {"a", "b"} gives "2". The empty setter is there because XmlSerializer only writes
        /// public properties that have both get and set; a count read back from XML is thrown away.
        /// </summary>
        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }

        /// <summary>
        /// Appends by copying the array into a List, adding target and storing a new array, so each
        /// call costs time proportional to the current length and replaces the array reference.
        /// Code holding the old array keeps the old contents. Returns the index of the new item: on
        /// a null Value the result is {target} and 0, and on {"a", "b"} it is {"a", "b", target}
        /// and 2. Duplicates and a null target are stored as given.
        /// </summary>
        public int Add(string target)
        {
            // The ?? turns a null array into an empty one, so the first Add works without any
            // setup.
            var list = new System.Collections.Generic.List<string>(Value ?? new string[0]) { target };
            Value = list.ToArray();
            return Value.Length - 1;
        }

        /// <summary>
        /// Array.Clone copies the slots, and the slots hold immutable strings, so the new array is
        /// independent of the old one. A null array stays null rather than becoming empty.
        /// </summary>
        public JimonPatternValueList Clone()
        {
            return new JimonPatternValueList { Value = Value == null ? null : (string[])Value.Clone() };
        }

        public bool Equals(JimonPatternValueList obj)
        {
            if (obj == null) return false;
            // If either array is null, the lists match only when both are null, so null against
            // new string[0] is false.
            if (Value == null || obj.Value == null) return Value == obj.Value;
            // SequenceEqual checks the length and then each item in order with ordinal string
            // equality, so {"a", "b"} and {"b", "a"} differ, and so do {"a"} and {"a", "a"}.
            return System.Linq.Enumerable.SequenceEqual(Value, obj.Value);
        }
    }

    /// <summary>
    /// Same single-list shape as JimonPattern but with its own list type. Clone and Equals reach
    /// the list through JimonPatternIndexValueList's members.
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

        /// <summary>
        /// A null list here equals only a null list in obj.
        /// </summary>
        public bool Equals(JimonPatternIndex obj)
        {
            if (obj == null) return false;
            if (JimonPatternIndexValueList == null ? obj.JimonPatternIndexValueList != null : !JimonPatternIndexValueList.Equals(obj.JimonPatternIndexValueList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Same members and behavior as JimonPatternValueList, including &lt;Value&gt; as the item
    /// element name, but a distinct type, so one cannot stand in for the other.
    /// </summary>
    public class JimonPatternIndexValueList
    {
        [XmlElement("Value")]
        public string[] Value { get; set; }

        /// <summary>
        /// Example: a list built with three Add calls reads "3", and its setter likewise ignores
        /// whatever it is given.
        /// </summary>
        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }

        /// <summary>
        /// On a new instance, Add("x") returns 0 and Add("y") returns 1, leaving Value as {"x",
        /// "y"}.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(Value ?? new string[0]) { target };
            Value = list.ToArray();
            return Value.Length - 1;
        }

        public JimonPatternIndexValueList Clone()
        {
            // The copy holds the same strings in a new array, so writing Value[0] on the copy
            // leaves the source's array as it was.
            return new JimonPatternIndexValueList { Value = Value == null ? null : (string[])Value.Clone() };
        }

        public bool Equals(JimonPatternIndexValueList obj)
        {
            if (obj == null) return false;
            if (Value == null || obj.Value == null) return Value == obj.Value;
            return System.Linq.Enumerable.SequenceEqual(Value, obj.Value);
        }
    }

    /// <summary>
    /// Single-string setting with two kinds of absence: the CopyGuard object being null in Jimon,
    /// and a CopyGuard whose Value is null. Jimon.Equals compares the object first, so these two
    /// cases are unequal.
    /// </summary>
    public class CopyGuard
    {
        public string Value { get; set; }

        /// <summary>
        /// Copying the string reference is enough, because .NET strings cannot change after they
        /// are created.
        /// </summary>
        public CopyGuard Clone()
        {
            var copy = new CopyGuard();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(CopyGuard obj)
        {
            if (obj == null) return false;
            // The static string.Equals does not throw on null: null matches null, null never
            // matches a string, and the comparison is ordinal and case-sensitive.
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Same single-string pattern as CopyGuard: one Value, copied by reference and compared
    /// ordinally.
    /// </summary>
    public class JimonAngle
    {
        public string Value { get; set; }

        public JimonAngle Clone()
        {
            var copy = new JimonAngle();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonAngle obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Another single-string setting: a JimonBackground with Value "x" equals only one whose Value
    /// is exactly "x".
    /// </summary>
    public class JimonBackground
    {
        public string Value { get; set; }

        public JimonBackground Clone()
        {
            var copy = new JimonBackground();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonBackground obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single string, separate from the top-level Color group. Each Equals overload accepts only
    /// its own type, so the two are never compared with each other.
    /// </summary>
    public class JimonColor
    {
        public string Value { get; set; }

        public JimonColor Clone()
        {
            var copy = new JimonColor();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonColor obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// One string compared ordinally. Clone gives a new wrapper around the same string.
    /// </summary>
    public class JimonComposition
    {
        public string Value { get; set; }

        public JimonComposition Clone()
        {
            var copy = new JimonComposition();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(JimonComposition obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single string. The list-shaped JimonContrastModeList is a separate type and is not held
    /// here.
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

        public bool Equals(JimonContrast obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Kept apart from DateStamp's DateKind, though both hold one string, so cloning one never
    /// touches the other.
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
    /// Single-string member of Jimon. Because Clone builds a new wrapper, changing Value on a clone
    /// leaves the source's JimonDensity as it was.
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
    /// Value is held as an opaque string that nothing here checks or normalizes, so spacing and
    /// case are significant in Equals.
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
    /// Single string. Equals returns false as soon as the strings differ in any character or in
    /// case.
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
    /// Held as a string, not a bool, so no value is interpreted here and Equals compares the raw
    /// text.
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
    /// The number is kept as a string, so "1" and "01" are unequal: no numeric parsing happens in
    /// Clone or Equals.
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
    /// Single string that Clone and Equals treat exactly like JimonAngle.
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
    /// Distinct from DateStamp's TimeKind, so the time kind of the Jimon group and that of the date
    /// stamp are cloned and compared separately.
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
    /// Holds one Value string beside the separate PasswordCopyKey member. Jimon.Equals checks this
    /// one first, then the key.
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
    /// Its single string is named Password, so it is copied and compared under that name. Clone
    /// passes on the same string, so the copy carries it as well.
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

    /// <summary>
    /// Top-level color setting of PrintSetting. JimonColor, DateColor and PageColor are separate
    /// types with the same shape inside their own groups.
    /// </summary>
    public class Color
    {
        public string Value { get; set; }

        public Color Clone()
        {
            var copy = new Color();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(Color obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// The only setting in this file with two strings; both are copied, and both must match for
    /// Equals.
    /// </summary>
    public class Copies
    {
        public string Protect { get; set; }
        public string Value { get; set; }

        public Copies Clone()
        {
            var copy = new Copies();
            copy.Protect = Protect;
            copy.Value = Value;
            return copy;
        }

        /// <summary>
        /// Protect is checked before Value, and either mismatch fails: {Protect = "x", Value = "3"}
        /// against {Protect = null, Value = "3"} is false at the first check.
        /// </summary>
        public bool Equals(Copies obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Protect, obj.Protect)) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Group of six sub-settings, each wrapping one string.
    /// </summary>
    public class DateStamp
    {
        public DateColor DateColor { get; set; }
        public DateKind DateKind { get; set; }
        public DateOnlyFirstPage DateOnlyFirstPage { get; set; }
        public DatePosition DatePosition { get; set; }
        public DateStampOn DateStampOn { get; set; }
        public TimeKind TimeKind { get; set; }

        /// <summary>
        /// Each of the six is cloned only when set, so an unset one stays null in the copy and is
        /// still absent after a round trip through Clone.
        /// </summary>
        public DateStamp Clone()
        {
            var copy = new DateStamp();
            copy.DateColor = DateColor == null ? null : DateColor.Clone();
            copy.DateKind = DateKind == null ? null : DateKind.Clone();
            copy.DateOnlyFirstPage = DateOnlyFirstPage == null ? null : DateOnlyFirstPage.Clone();
            copy.DatePosition = DatePosition == null ? null : DatePosition.Clone();
            copy.DateStampOn = DateStampOn == null ? null : DateStampOn.Clone();
            copy.TimeKind = TimeKind == null ? null : TimeKind.Clone();
            return copy;
        }

        /// <summary>
        /// Walks the six in declaration order and returns false at the first mismatch, so two
        /// stamps that differ only in TimeKind go through all five earlier checks.
        /// </summary>
        public bool Equals(DateStamp obj)
        {
            if (obj == null) return false;
            if (DateColor == null ? obj.DateColor != null : !DateColor.Equals(obj.DateColor)) return false;
            if (DateKind == null ? obj.DateKind != null : !DateKind.Equals(obj.DateKind)) return false;
            if (DateOnlyFirstPage == null ? obj.DateOnlyFirstPage != null : !DateOnlyFirstPage.Equals(obj.DateOnlyFirstPage)) return false;
            if (DatePosition == null ? obj.DatePosition != null : !DatePosition.Equals(obj.DatePosition)) return false;
            if (DateStampOn == null ? obj.DateStampOn != null : !DateStampOn.Equals(obj.DateStampOn)) return false;
            if (TimeKind == null ? obj.TimeKind != null : !TimeKind.Equals(obj.TimeKind)) return false;
            return true;
        }
    }

    /// <summary>
    /// One string, kept separate from the DateColorModeList type further down, which holds a list
    /// of strings instead.
    /// </summary>
    public class DateColor
    {
        public string Value { get; set; }

        public DateColor Clone()
        {
            var copy = new DateColor();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(DateColor obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single string inside DateStamp, separate from JimonDateKind, so the two groups never share
    /// an instance through Clone.
    /// </summary>
    public class DateKind
    {
        public string Value { get; set; }

        public DateKind Clone()
        {
            var copy = new DateKind();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(DateKind obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Kept as a string rather than a bool, and Equals compares the text as it stands.
    /// </summary>
    public class DateOnlyFirstPage
    {
        public string Value { get; set; }

        public DateOnlyFirstPage Clone()
        {
            var copy = new DateOnlyFirstPage();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(DateOnlyFirstPage obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    public class DatePosition
    {
        public string Value { get; set; }

        public DatePosition Clone()
        {
            var copy = new DatePosition();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(DatePosition obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single string that DateStamp.Equals reaches fifth, after DateColor, DateKind,
    /// DateOnlyFirstPage and DatePosition.
    /// </summary>
    public class DateStampOn
    {
        public string Value { get; set; }

        public DateStampOn Clone()
        {
            var copy = new DateStampOn();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(DateStampOn obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single-string setting held directly by PrintSetting, with no nested group.
    /// </summary>
    public class Duplex
    {
        public string Value { get; set; }

        public Duplex Clone()
        {
            var copy = new Duplex();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(Duplex obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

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
    /// MediaSource, OutputStyle, OutTray, Duplex and Punch all share this one-string form at the
    /// top level of PrintSetting.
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
    /// Group of seven sub-settings. StartChapterNo and StartPageNo sit beside the five
    /// single-string members and are cloned and compared through their own Clone and Equals.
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
        /// A null member stays null in the copy, and each other member is copied through its own
        /// Clone.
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
        /// Same seven-step walk, returning false at the first mismatch.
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
    /// Single string. PageStamp.Equals checks it first, so a PageColor mismatch ends the comparison
    /// at once.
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
    /// Single string, separate from PagePositionModeList, which carries a list.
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

    /// <summary>
    /// Single string that PageStamp.Equals checks fourth of seven.
    /// </summary>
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
    /// Group of two single-string settings, PaperfoldMode and PaperfoldValue.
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

        /// <summary>
        /// Both members are compared in turn, so a Paperfold with only PaperfoldMode set is unequal
        /// to one with both set.
        /// </summary>
        public bool Equals(Paperfold obj)
        {
            if (obj == null) return false;
            if (PaperfoldMode == null ? obj.PaperfoldMode != null : !PaperfoldMode.Equals(obj.PaperfoldMode)) return false;
            if (PaperfoldValue == null ? obj.PaperfoldValue != null : !PaperfoldValue.Equals(obj.PaperfoldValue)) return false;
            return true;
        }
    }

    /// <summary>
    /// Single string, and the first of the two Paperfold members to be compared.
    /// </summary>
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

    /// <summary>
    /// Its string property is also named Value, so the path from Paperfold reads
    /// PaperfoldValue.Value.
    /// </summary>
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
    /// Single string at the top level. The PunchModeList type at the end of the file holds a list
    /// of strings instead and is a separate type.
    /// </summary>
    public class Punch
    {
        public string Value { get; set; }

        public Punch Clone()
        {
            var copy = new Punch();
            copy.Value = Value;
            return copy;
        }

        public bool Equals(Punch obj)
        {
            if (obj == null) return false;
            if (!string.Equals(Value, obj.Value)) return false;
            return true;
        }
    }

    /// <summary>
    /// Has no data members, so Clone returns a fresh empty object and Equals has nothing to compare
    /// after the null check.
    /// </summary>
    public class AssortmentSelectionItem
    {

        public AssortmentSelectionItem Clone()
        {
            var copy = new AssortmentSelectionItem();
            return copy;
        }

        /// <summary>
        /// True for every non-null argument, and false only for null.
        /// </summary>
        public bool Equals(AssortmentSelectionItem obj)
        {
            if (obj == null) return false;
            return true;
        }
    }

    /// <summary>
    /// Same list pattern as JimonPatternValueList, except the items are written as repeated
    /// &lt;DateColorMode&gt; elements, named after the array property.
    /// </summary>
    public class DateColorModeList
    {
        [XmlElement("DateColorMode")]
        public string[] DateColorMode { get; set; }

        public string ArraySize { get { return DateColorMode == null ? "0" : DateColorMode.Length.ToString(); } set { } }

        /// <summary>
        /// Returns the index of the appended mode: on {"a"}, adding "b" gives {"a", "b"} and 1.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(DateColorMode ?? new string[0]) { target };
            DateColorMode = list.ToArray();
            return DateColorMode.Length - 1;
        }

        public DateColorModeList Clone()
        {
            return new DateColorModeList { DateColorMode = DateColorMode == null ? null : (string[])DateColorMode.Clone() };
        }

        public bool Equals(DateColorModeList obj)
        {
            if (obj == null) return false;
            // Null against null is true, and null against {"a"} is false; two non-null arrays go
            // on to the item-by-item check.
            if (DateColorMode == null || obj.DateColorMode == null) return DateColorMode == obj.DateColorMode;
            return System.Linq.Enumerable.SequenceEqual(DateColorMode, obj.DateColorMode);
        }
    }

    /// <summary>
    /// Wraps one DateColorModeList. A null list equals only another null list, and a non-null one
    /// is compared item by item in order.
    /// </summary>
    public class DateColorSelectionItem
    {
        public DateColorModeList DateColorModeList { get; set; }

        /// <summary>
        /// The copy gets its own list object and its own array, so an Add on the copy's list does
        /// not show up in the source's list.
        /// </summary>
        public DateColorSelectionItem Clone()
        {
            var copy = new DateColorSelectionItem();
            copy.DateColorModeList = DateColorModeList == null ? null : DateColorModeList.Clone();
            return copy;
        }

        public bool Equals(DateColorSelectionItem obj)
        {
            if (obj == null) return false;
            if (DateColorModeList == null ? obj.DateColorModeList != null : !DateColorModeList.Equals(obj.DateColorModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// List of strings written as repeated &lt;DatePositionMode&gt; elements. ArraySize follows the
    /// array length and reads "0" when the array is null.
    /// </summary>
    public class DatePositionModeList
    {
        [XmlElement("DatePositionMode")]
        public string[] DatePositionMode { get; set; }

        public string ArraySize { get { return DatePositionMode == null ? "0" : DatePositionMode.Length.ToString(); } set { } }

        /// <summary>
        /// Each call copies every existing item into a List, then copies all of them plus target
        /// into a new array, so the k-th call copies 2k-1 references: ten calls on a new list copy
        /// 100 in all.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(DatePositionMode ?? new string[0]) { target };
            DatePositionMode = list.ToArray();
            return DatePositionMode.Length - 1;
        }

        public DatePositionModeList Clone()
        {
            return new DatePositionModeList { DatePositionMode = DatePositionMode == null ? null : (string[])DatePositionMode.Clone() };
        }

        /// <summary>
        /// Order matters: {"a", "b"} against {"b", "a"} returns false.
        /// </summary>
        public bool Equals(DatePositionModeList obj)
        {
            if (obj == null) return false;
            if (DatePositionMode == null || obj.DatePositionMode == null) return DatePositionMode == obj.DatePositionMode;
            return System.Linq.Enumerable.SequenceEqual(DatePositionMode, obj.DatePositionMode);
        }
    }

    /// <summary>
    /// Holds one DatePositionModeList and nothing else. Clone and Equals defer to it after their
    /// null checks.
    /// </summary>
    public class DatePositionSelectionItem
    {
        public DatePositionModeList DatePositionModeList { get; set; }

        public DatePositionSelectionItem Clone()
        {
            var copy = new DatePositionSelectionItem();
            copy.DatePositionModeList = DatePositionModeList == null ? null : DatePositionModeList.Clone();
            return copy;
        }

        public bool Equals(DatePositionSelectionItem obj)
        {
            if (obj == null) return false;
            if (DatePositionModeList == null ? obj.DatePositionModeList != null : !DatePositionModeList.Equals(obj.DatePositionModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// String list whose items are written as repeated &lt;JimonBackgroundMode&gt; elements. It is
    /// separate from the single-string JimonBackground setting inside Jimon.
    /// </summary>
    public class JimonBackgroundModeList
    {
        [XmlElement("JimonBackgroundMode")]
        public string[] JimonBackgroundMode { get; set; }

        public string ArraySize { get { return JimonBackgroundMode == null ? "0" : JimonBackgroundMode.Length.ToString(); } set { } }

        /// <summary>
        /// Never deduplicates: adding "a" twice gives {"a", "a"} and returns 1 the second time.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(JimonBackgroundMode ?? new string[0]) { target };
            JimonBackgroundMode = list.ToArray();
            return JimonBackgroundMode.Length - 1;
        }

        public JimonBackgroundModeList Clone()
        {
            return new JimonBackgroundModeList { JimonBackgroundMode = JimonBackgroundMode == null ? null : (string[])JimonBackgroundMode.Clone() };
        }

        public bool Equals(JimonBackgroundModeList obj)
        {
            if (obj == null) return false;
            if (JimonBackgroundMode == null || obj.JimonBackgroundMode == null) return JimonBackgroundMode == obj.JimonBackgroundMode;
            return System.Linq.Enumerable.SequenceEqual(JimonBackgroundMode, obj.JimonBackgroundMode);
        }
    }

    /// <summary>
    /// Single-list wrapper. A new instance has a null list, which equals the null list of another
    /// new instance.
    /// </summary>
    public class JimonBackgroundSelectionItem
    {
        public JimonBackgroundModeList JimonBackgroundModeList { get; set; }

        public JimonBackgroundSelectionItem Clone()
        {
            var copy = new JimonBackgroundSelectionItem();
            copy.JimonBackgroundModeList = JimonBackgroundModeList == null ? null : JimonBackgroundModeList.Clone();
            return copy;
        }

        public bool Equals(JimonBackgroundSelectionItem obj)
        {
            if (obj == null) return false;
            if (JimonBackgroundModeList == null ? obj.JimonBackgroundModeList != null : !JimonBackgroundModeList.Equals(obj.JimonBackgroundModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Same array-backed list. Equals returns false for a null argument before it touches either
    /// array.
    /// </summary>
    public class JimonColorModeList
    {
        [XmlElement("JimonColorMode")]
        public string[] JimonColorMode { get; set; }

        public string ArraySize { get { return JimonColorMode == null ? "0" : JimonColorMode.Length.ToString(); } set { } }

        /// <summary>
        /// Indices returned by earlier calls stay valid after later Adds, since Add only appends.
        /// Assigning JimonColorMode directly can make them stale.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(JimonColorMode ?? new string[0]) { target };
            JimonColorMode = list.ToArray();
            return JimonColorMode.Length - 1;
        }

        public JimonColorModeList Clone()
        {
            return new JimonColorModeList { JimonColorMode = JimonColorMode == null ? null : (string[])JimonColorMode.Clone() };
        }

        public bool Equals(JimonColorModeList obj)
        {
            if (obj == null) return false;
            if (JimonColorMode == null || obj.JimonColorMode == null) return JimonColorMode == obj.JimonColorMode;
            return System.Linq.Enumerable.SequenceEqual(JimonColorMode, obj.JimonColorMode);
        }
    }

    /// <summary>
    /// Wraps one JimonColorModeList. Its Clone copies the list, so the two objects never share an
    /// array.
    /// </summary>
    public class JimonColorSelectionItem
    {
        public JimonColorModeList JimonColorModeList { get; set; }

        public JimonColorSelectionItem Clone()
        {
            var copy = new JimonColorSelectionItem();
            copy.JimonColorModeList = JimonColorModeList == null ? null : JimonColorModeList.Clone();
            return copy;
        }

        public bool Equals(JimonColorSelectionItem obj)
        {
            if (obj == null) return false;
            if (JimonColorModeList == null ? obj.JimonColorModeList != null : !JimonColorModeList.Equals(obj.JimonColorModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// String list written as repeated &lt;JimonCompositionMode&gt; elements.
    /// </summary>
    public class JimonCompositionModeList
    {
        [XmlElement("JimonCompositionMode")]
        public string[] JimonCompositionMode { get; set; }

        public string ArraySize { get { return JimonCompositionMode == null ? "0" : JimonCompositionMode.Length.ToString(); } set { } }

        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(JimonCompositionMode ?? new string[0]) { target };
            JimonCompositionMode = list.ToArray();
            return JimonCompositionMode.Length - 1;
        }

        public JimonCompositionModeList Clone()
        {
            return new JimonCompositionModeList { JimonCompositionMode = JimonCompositionMode == null ? null : (string[])JimonCompositionMode.Clone() };
        }

        public bool Equals(JimonCompositionModeList obj)
        {
            if (obj == null) return false;
            // new string[0] against null is false here, though ArraySize reads "0" for both.
            if (JimonCompositionMode == null || obj.JimonCompositionMode == null) return JimonCompositionMode == obj.JimonCompositionMode;
            return System.Linq.Enumerable.SequenceEqual(JimonCompositionMode, obj.JimonCompositionMode);
        }
    }

    public class JimonCompositionSelectionItem
    {
        public JimonCompositionModeList JimonCompositionModeList { get; set; }

        /// <summary>
        /// A null list is copied as null; otherwise the list's Clone gives a new array with the
        /// same strings.
        /// </summary>
        public JimonCompositionSelectionItem Clone()
        {
            var copy = new JimonCompositionSelectionItem();
            copy.JimonCompositionModeList = JimonCompositionModeList == null ? null : JimonCompositionModeList.Clone();
            return copy;
        }

        public bool Equals(JimonCompositionSelectionItem obj)
        {
            if (obj == null) return false;
            if (JimonCompositionModeList == null ? obj.JimonCompositionModeList != null : !JimonCompositionModeList.Equals(obj.JimonCompositionModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Array-backed list like the others. Setting JimonContrastMode to null resets ArraySize to "0"
    /// and makes the next Add return 0.
    /// </summary>
    public class JimonContrastModeList
    {
        [XmlElement("JimonContrastMode")]
        public string[] JimonContrastMode { get; set; }

        public string ArraySize { get { return JimonContrastMode == null ? "0" : JimonContrastMode.Length.ToString(); } set { } }

        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(JimonContrastMode ?? new string[0]) { target };
            JimonContrastMode = list.ToArray();
            return JimonContrastMode.Length - 1;
        }

        public JimonContrastModeList Clone()
        {
            return new JimonContrastModeList { JimonContrastMode = JimonContrastMode == null ? null : (string[])JimonContrastMode.Clone() };
        }

        public bool Equals(JimonContrastModeList obj)
        {
            if (obj == null) return false;
            if (JimonContrastMode == null || obj.JimonContrastMode == null) return JimonContrastMode == obj.JimonContrastMode;
            return System.Linq.Enumerable.SequenceEqual(JimonContrastMode, obj.JimonContrastMode);
        }
    }

    /// <summary>
    /// One-list wrapper, equal to another only when both lists are null or both hold the same items
    /// in the same order.
    /// </summary>
    public class JimonContrastSelectionItem
    {
        public JimonContrastModeList JimonContrastModeList { get; set; }

        public JimonContrastSelectionItem Clone()
        {
            var copy = new JimonContrastSelectionItem();
            copy.JimonContrastModeList = JimonContrastModeList == null ? null : JimonContrastModeList.Clone();
            return copy;
        }

        public bool Equals(JimonContrastSelectionItem obj)
        {
            if (obj == null) return false;
            if (JimonContrastModeList == null ? obj.JimonContrastModeList != null : !JimonContrastModeList.Equals(obj.JimonContrastModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Items are written as repeated &lt;JimonTimeKindMode&gt; elements, with each string kept as
    /// given.
    /// </summary>
    public class JimonTimeKindModeList
    {
        [XmlElement("JimonTimeKindMode")]
        public string[] JimonTimeKindMode { get; set; }

        /// <summary>
        /// Reads "1" after one Add on a null list. Assigning it from code has no effect.
        /// </summary>
        public string ArraySize { get { return JimonTimeKindMode == null ? "0" : JimonTimeKindMode.Length.ToString(); } set { } }

        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(JimonTimeKindMode ?? new string[0]) { target };
            JimonTimeKindMode = list.ToArray();
            return JimonTimeKindMode.Length - 1;
        }

        public JimonTimeKindModeList Clone()
        {
            // A null array stays null in the copy, so the copy's ArraySize is also "0".
            return new JimonTimeKindModeList { JimonTimeKindMode = JimonTimeKindMode == null ? null : (string[])JimonTimeKindMode.Clone() };
        }

        public bool Equals(JimonTimeKindModeList obj)
        {
            if (obj == null) return false;
            if (JimonTimeKindMode == null || obj.JimonTimeKindMode == null) return JimonTimeKindMode == obj.JimonTimeKindMode;
            return System.Linq.Enumerable.SequenceEqual(JimonTimeKindMode, obj.JimonTimeKindMode);
        }
    }

    public class JimonTimeKindSelectionItem
    {
        public JimonTimeKindModeList JimonTimeKindModeList { get; set; }

        public JimonTimeKindSelectionItem Clone()
        {
            var copy = new JimonTimeKindSelectionItem();
            copy.JimonTimeKindModeList = JimonTimeKindModeList == null ? null : JimonTimeKindModeList.Clone();
            return copy;
        }

        /// <summary>
        /// Defers to JimonTimeKindModeList.Equals when the list is set, so ordinal, order-sensitive
        /// matching applies to the modes.
        /// </summary>
        public bool Equals(JimonTimeKindSelectionItem obj)
        {
            if (obj == null) return false;
            if (JimonTimeKindModeList == null ? obj.JimonTimeKindModeList != null : !JimonTimeKindModeList.Equals(obj.JimonTimeKindModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Same list pattern with &lt;PageColorMode&gt; item elements, unrelated to the single-string
    /// PageColor setting except by name.
    /// </summary>
    public class PageColorModeList
    {
        [XmlElement("PageColorMode")]
        public string[] PageColorMode { get; set; }

        public string ArraySize { get { return PageColorMode == null ? "0" : PageColorMode.Length.ToString(); } set { } }

        /// <summary>
        /// Example: Add("a") on an empty, non-null array returns 0 and leaves {"a"}, the same as on
        /// null.
        /// </summary>
        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(PageColorMode ?? new string[0]) { target };
            PageColorMode = list.ToArray();
            return PageColorMode.Length - 1;
        }

        public PageColorModeList Clone()
        {
            return new PageColorModeList { PageColorMode = PageColorMode == null ? null : (string[])PageColorMode.Clone() };
        }

        public bool Equals(PageColorModeList obj)
        {
            if (obj == null) return false;
            if (PageColorMode == null || obj.PageColorMode == null) return PageColorMode == obj.PageColorMode;
            return System.Linq.Enumerable.SequenceEqual(PageColorMode, obj.PageColorMode);
        }
    }

    public class PageColorSelectionItem
    {
        public PageColorModeList PageColorModeList { get; set; }

        public PageColorSelectionItem Clone()
        {
            var copy = new PageColorSelectionItem();
            copy.PageColorModeList = PageColorModeList == null ? null : PageColorModeList.Clone();
            return copy;
        }

        /// <summary>
        /// False for a null argument; otherwise the outcome rests on the two lists as
        /// PageColorModeList.Equals compares them.
        /// </summary>
        public bool Equals(PageColorSelectionItem obj)
        {
            if (obj == null) return false;
            if (PageColorModeList == null ? obj.PageColorModeList != null : !PageColorModeList.Equals(obj.PageColorModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Items are written as repeated &lt;PagePositionMode&gt; elements.
    /// </summary>
    public class PagePositionModeList
    {
        [XmlElement("PagePositionMode")]
        public string[] PagePositionMode { get; set; }

        public string ArraySize { get { return PagePositionMode == null ? "0" : PagePositionMode.Length.ToString(); } set { } }

        public int Add(string target)
        {
            var list = new System.Collections.Generic.List<string>(PagePositionMode ?? new string[0]) { target };
            PagePositionMode = list.ToArray();
            return PagePositionMode.Length - 1;
        }

        public PagePositionModeList Clone()
        {
            return new PagePositionModeList { PagePositionMode = PagePositionMode == null ? null : (string[])PagePositionMode.Clone() };
        }

        /// <summary>
        /// Both arrays null counts as equal, and both empty counts as equal through SequenceEqual,
        /// but one null and one empty does not.
        /// </summary>
        public bool Equals(PagePositionModeList obj)
        {
            if (obj == null) return false;
            if (PagePositionMode == null || obj.PagePositionMode == null) return PagePositionMode == obj.PagePositionMode;
            return System.Linq.Enumerable.SequenceEqual(PagePositionMode, obj.PagePositionMode);
        }
    }

    /// <summary>
    /// Wrapper around one PagePositionModeList, cloned and compared through that list.
    /// </summary>
    public class PagePositionSelectionItem
    {
        public PagePositionModeList PagePositionModeList { get; set; }

        public PagePositionSelectionItem Clone()
        {
            var copy = new PagePositionSelectionItem();
            copy.PagePositionModeList = PagePositionModeList == null ? null : PagePositionModeList.Clone();
            return copy;
        }

        public bool Equals(PagePositionSelectionItem obj)
        {
            if (obj == null) return false;
            if (PagePositionModeList == null ? obj.PagePositionModeList != null : !PagePositionModeList.Equals(obj.PagePositionModeList)) return false;
            return true;
        }
    }

    /// <summary>
    /// Last list type: items are written as repeated &lt;PunchMode&gt; elements, and its Add, Clone
    /// and Equals follow the same rules as JimonPatternValueList.
    /// </summary>
    public class PunchModeList
    {
        [XmlElement("PunchMode")]
        public string[] PunchMode { get; set; }

        public string ArraySize { get { return PunchMode == null ? "0" : PunchMode.Length.ToString(); } set { } }

        public int Add(string target)
        {
            // Add on {"a", "b", "c"} returns 3 and leaves four items.
            var list = new System.Collections.Generic.List<string>(PunchMode ?? new string[0]) { target };
            PunchMode = list.ToArray();
            return PunchMode.Length - 1;
        }

        public PunchModeList Clone()
        {
            return new PunchModeList { PunchMode = PunchMode == null ? null : (string[])PunchMode.Clone() };
        }

        public bool Equals(PunchModeList obj)
        {
            if (obj == null) return false;
            // Same null rule: null against {"a"} is false, and null against null is true.
            if (PunchMode == null || obj.PunchMode == null) return PunchMode == obj.PunchMode;
            return System.Linq.Enumerable.SequenceEqual(PunchMode, obj.PunchMode);
        }
    }
}
