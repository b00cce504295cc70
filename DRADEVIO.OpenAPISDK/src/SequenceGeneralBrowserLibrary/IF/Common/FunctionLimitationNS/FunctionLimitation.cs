/*
 * Holds a nested set of per-function restriction values as plain strings. FunctionLimitation owns
 * an optional OutputLimitation, which in turn owns optional ColorPrintDetail and ColorSendDetail
 * objects. Each class exposes read/write properties over private fields. Its Clone copies every
 * field and asks each non-null child for its own Clone. Its typed Equals compares field by field
 * and stops at the first difference. Because Clone and Equals descend through the children,
 * copying or comparing a FunctionLimitation reaches into OutputLimitation and from there into the
 * two detail types. No value is parsed or validated, so whatever string a caller sets is stored
 * and compared exactly as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionLimitationNS {
    /// <summary>
    /// Root of the limitation tree. Every field starts null, so two freshly constructed instances
    /// compare equal under Equals until a property is assigned on one of them.
    /// </summary>
    public class FunctionLimitation {
        private string m_Print;
        private string m_PrintSend;
        private string m_Scan;
        private string m_Copy;
        private string m_Fax;
        private string m_Box;
        private string m_WebBrowser;
        private string m_PrintColorJobLimit;
        /// <summary>
        /// Optional child. When it is null, Clone leaves the copy's child null, and Equals requires
        /// the other side's child to be null as well.
        /// </summary>
        private OutputLimitation m_OutputLimitation;

        public FunctionLimitation() {
            // With OutputLimitation null, the instance carries no output limits until a caller
            // assigns one through the property.
            m_OutputLimitation = null;
        }

        /// <summary>
        /// Strings are immutable, so the copy can share this instance's string references safely.
        /// Only the OutputLimitation child gets a new object, so setting properties on the copy's
        /// OutputLimitation leaves this instance's OutputLimitation untouched.
        /// </summary>
        public FunctionLimitation Clone() {
            FunctionLimitation obj = new FunctionLimitation();
            obj.Print = m_Print;
            obj.PrintSend = m_PrintSend;
            obj.Scan = m_Scan;
            obj.Copy = m_Copy;
            obj.Fax = m_Fax;
            obj.Box = m_Box;
            obj.WebBrowser = m_WebBrowser;
            obj.PrintColorJobLimit = m_PrintColorJobLimit;
            // The guard keeps Clone from calling a method on a null child, which would throw
            // NullReferenceException. When it is skipped, the copy keeps the constructor's null.
            if (m_OutputLimitation != null) {
                obj.OutputLimitation = m_OutputLimitation.Clone();
            }
            return obj;
        }

        /// <summary>
        /// This overload takes the concrete type and does not override object.Equals(object).
        /// Comparisons made through an object reference, with ==, or by hash-based collections
        /// therefore still use reference identity. Fields are checked in declaration order, and the
        /// first mismatch returns false.
        /// </summary>
        public bool Equals(FunctionLimitation obj) {
            if (obj != null) {
                // If exactly one side is null, the pair is unequal. If both are null, the pair
                // matches and control falls through to the next field. For example, Print null
                // here and "A" on obj returns false at once.
                if ((m_Print == null && obj.Print != null) || (m_Print != null && obj.Print == null)) {
                    return false;
                }
                if (m_Print != null && obj.Print != null) {
                    // string.Equals is ordinal and case-sensitive, so "A" and "a" compare unequal.
                    // The later string fields are compared in the same way.
                    if (!obj.Print.Equals(m_Print)) {
                        return false;
                    }
                }
                if ((m_PrintSend == null && obj.PrintSend != null) || (m_PrintSend != null && obj.PrintSend == null)) {
                    return false;
                }
                if (m_PrintSend != null && obj.PrintSend != null) {
                    if (!obj.PrintSend.Equals(m_PrintSend)) {
                        return false;
                    }
                }
                if ((m_Scan == null && obj.Scan != null) || (m_Scan != null && obj.Scan == null)) {
                    return false;
                }
                if (m_Scan != null && obj.Scan != null) {
                    if (!obj.Scan.Equals(m_Scan)) {
                        return false;
                    }
                }
                if ((m_Copy == null && obj.Copy != null) || (m_Copy != null && obj.Copy == null)) {
                    return false;
                }
                if (m_Copy != null && obj.Copy != null) {
                    if (!obj.Copy.Equals(m_Copy)) {
                        return false;
                    }
                }
                if ((m_Fax == null && obj.Fax != null) || (m_Fax != null && obj.Fax == null)) {
                    return false;
                }
                if (m_Fax != null && obj.Fax != null) {
                    if (!obj.Fax.Equals(m_Fax)) {
                        return false;
                    }
                }
                if ((m_Box == null && obj.Box != null) || (m_Box != null && obj.Box == null)) {
                    return false;
                }
                if (m_Box != null && obj.Box != null) {
                    if (!obj.Box.Equals(m_Box)) {
                        return false;
                    }
                }
                if ((m_WebBrowser == null && obj.WebBrowser != null) || (m_WebBrowser != null && obj.WebBrowser == null)) {
                    return false;
                }
                if (m_WebBrowser != null && obj.WebBrowser != null) {
                    if (!obj.WebBrowser.Equals(m_WebBrowser)) {
                        return false;
                    }
                }
                if ((m_PrintColorJobLimit == null && obj.PrintColorJobLimit != null) || (m_PrintColorJobLimit != null && obj.PrintColorJobLimit == null)) {
                    return false;
                }
                if (m_PrintColorJobLimit != null && obj.PrintColorJobLimit != null) {
                    if (!obj.PrintColorJobLimit.Equals(m_PrintColorJobLimit)) {
                        return false;
                    }
                }
                // The child is compared by calling OutputLimitation.Equals on the argument's child
                // with this child as input. That method then walks its own strings and both detail
                // objects.
                if ((m_OutputLimitation == null && obj.OutputLimitation != null) || (m_OutputLimitation != null && obj.OutputLimitation == null)) {
                    return false;
                }
                if (m_OutputLimitation != null && obj.OutputLimitation != null) {
                    if (!obj.OutputLimitation.Equals(m_OutputLimitation)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            // Reached only after every field pair has been found either both null or equal.
            return true;
        }

        #region Properties
        /// <summary>
        /// Each property accessor stores and returns its field unchanged, with no trimming or
        /// checks, so Equals and Clone see exactly what was assigned, including null.
        /// </summary>
        public string Print {
            set {
                m_Print = value;
                return;
            }
            get {
                return m_Print;
            }
        }

        public string PrintSend {
            set {
                m_PrintSend = value;
                return;
            }
            get {
                return m_PrintSend;
            }
        }

        public string Scan {
            set {
                m_Scan = value;
                return;
            }
            get {
                return m_Scan;
            }
        }

        public string Copy {
            set {
                m_Copy = value;
                return;
            }
            get {
                return m_Copy;
            }
        }

        public string Fax {
            set {
                m_Fax = value;
                return;
            }
            get {
                return m_Fax;
            }
        }

        public string Box {
            set {
                m_Box = value;
                return;
            }
            get {
                return m_Box;
            }
        }

        public string WebBrowser {
            set {
                m_WebBrowser = value;
                return;
            }
            get {
                return m_WebBrowser;
            }
        }

        public string PrintColorJobLimit {
            set {
                m_PrintColorJobLimit = value;
                return;
            }
            get {
                return m_PrintColorJobLimit;
            }
        }

        /// <summary>
        /// The setter keeps the given OutputLimitation instance rather than copying it, so later
        /// changes through the caller's reference are visible here too. Assign value.Clone()
        /// instead when an independent child is needed.
        /// </summary>
        public OutputLimitation OutputLimitation {
            set {
                m_OutputLimitation = value;
                return;
            }
            get {
                return m_OutputLimitation;
            }
        }
        #endregion
    }

    /// <summary>
    /// Output-related limits under FunctionLimitation: three plain strings plus two optional detail
    /// objects, whose copying and comparison are handed to those types' own Clone and Equals.
    /// </summary>
    public class OutputLimitation {
        private string m_ColorPrint;
        private ColorPrintDetail m_ColorPrintDetail;
        private string m_MonochromePrint;
        private string m_ColorSend;
        private ColorSendDetail m_ColorSendDetail;

        public OutputLimitation() {
        }

        /// <summary>
        /// Builds the copy in field order. The two detail objects are copied through their own
        /// Clone only when present, and the strings are carried over by reference.
        /// </summary>
        public OutputLimitation Clone() {
            OutputLimitation obj = new OutputLimitation();
            obj.ColorPrint = m_ColorPrint;
            if (m_ColorPrintDetail != null) {
                obj.ColorPrintDetail = m_ColorPrintDetail.Clone();
            }
            obj.MonochromePrint = m_MonochromePrint;
            obj.ColorSend = m_ColorSend;
            if (m_ColorSendDetail != null) {
                obj.ColorSendDetail = m_ColorSendDetail.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Uses the same null-aware, stop-at-first-difference comparison as
        /// FunctionLimitation.Equals. The two detail children are compared by calling Equals on the
        /// argument's child, and a null argument returns false.
        /// </summary>
        public bool Equals(OutputLimitation obj) {
            if (obj != null) {
                if ((m_ColorPrint == null && obj.ColorPrint != null) || (m_ColorPrint != null && obj.ColorPrint == null)) {
                    return false;
                }
                if (m_ColorPrint != null && obj.ColorPrint != null) {
                    if (!obj.ColorPrint.Equals(m_ColorPrint)) {
                        return false;
                    }
                }
                if ((m_ColorPrintDetail == null && obj.ColorPrintDetail != null) || (m_ColorPrintDetail != null && obj.ColorPrintDetail == null)) {
                    return false;
                }
                if (m_ColorPrintDetail != null && obj.ColorPrintDetail != null) {
                    if (!obj.ColorPrintDetail.Equals(m_ColorPrintDetail)) {
                        return false;
                    }
                }
                if ((m_MonochromePrint == null && obj.MonochromePrint != null) || (m_MonochromePrint != null && obj.MonochromePrint == null)) {
                    return false;
                }
                if (m_MonochromePrint != null && obj.MonochromePrint != null) {
                    if (!obj.MonochromePrint.Equals(m_MonochromePrint)) {
                        return false;
                    }
                }
                if ((m_ColorSend == null && obj.ColorSend != null) || (m_ColorSend != null && obj.ColorSend == null)) {
                    return false;
                }
                if (m_ColorSend != null && obj.ColorSend != null) {
                    if (!obj.ColorSend.Equals(m_ColorSend)) {
                        return false;
                    }
                }
                if ((m_ColorSendDetail == null && obj.ColorSendDetail != null) || (m_ColorSendDetail != null && obj.ColorSendDetail == null)) {
                    return false;
                }
                if (m_ColorSendDetail != null && obj.ColorSendDetail != null) {
                    if (!obj.ColorSendDetail.Equals(m_ColorSendDetail)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }

        #region Properties
        public string ColorPrint {
            set {
                m_ColorPrint = value;
                return;
            }
            get {
                return m_ColorPrint;
            }
        }

        /// <summary>
        /// The setter stores the reference as given, so the detail object stays shared with the
        /// caller until Clone produces a separate one. The same holds for ColorSendDetail below.
        /// </summary>
        public ColorPrintDetail ColorPrintDetail {
            set {
                m_ColorPrintDetail = value;
                return;
            }
            get {
                return m_ColorPrintDetail;
            }
        }

        public string MonochromePrint {
            set {
                m_MonochromePrint = value;
                return;
            }
            get {
                return m_MonochromePrint;
            }
        }

        public string ColorSend {
            set {
                m_ColorSend = value;
                return;
            }
            get {
                return m_ColorSend;
            }
        }

        public ColorSendDetail ColorSendDetail {
            set {
                m_ColorSendDetail = value;
                return;
            }
            get {
                return m_ColorSendDetail;
            }
        }
        #endregion
    }
}
