/*
 * Holds four version strings for an application type and supports copying and value comparison.
 * Clone copies all four references into a new instance. Equals compares them in order, treating
 * two nulls as a match and a one-sided null or a differing string as a mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS {
    public class FunctionVersion
    {
        private string m_ApplicationType;
        private string m_Major;
        private string m_Minor;
        private string m_Special;

        public FunctionVersion()
        {
        }

        /// <summary>
        /// Strings are immutable, so sharing their references is enough to make the copy
        /// independent of later assignments on either instance.
        /// </summary>
        public FunctionVersion Clone()
        {
            FunctionVersion obj = new FunctionVersion();
            obj.ApplicationType = m_ApplicationType;
            obj.Major = m_Major;
            obj.Minor = m_Minor;
            obj.Special = m_Special;
            return obj;
        }

        /// <summary>
        /// Once the first check in each pair has ruled out a one-sided null, a non-null field here
        /// means the argument's field is non-null too. Testing only this side is therefore enough
        /// before calling Equals. Comparison is ordinal on the raw text, so Major "01" and "1" are
        /// unequal, and no numeric ordering is applied.
        /// </summary>
        public bool Equals(FunctionVersion obj)
        {
            if (obj != null) {
                if((m_ApplicationType == null && obj.ApplicationType != null) || (m_ApplicationType != null && obj.ApplicationType == null)) {
                    return false;
                }
                if (m_ApplicationType != null) {
                    if (!obj.ApplicationType.Equals(m_ApplicationType)) {
                        return false;
                    }
                }
                if((m_Major == null && obj.Major != null) || (m_Major != null && obj.Major == null)) {
                    return false;
                }
                if (m_Major != null) {
                    if (!obj.Major.Equals(m_Major)) {
                        return false;
                    }
                }
                if((m_Minor == null && obj.Minor != null) || (m_Minor != null && obj.Minor == null)) {
                    return false;
                }
                if (m_Minor != null) {
                    if (!obj.Minor.Equals(m_Minor)) {
                        return false;
                    }
                }
                if((m_Special == null && obj.Special != null) || (m_Special != null && obj.Special == null)) {
                    return false;
                }
                if (m_Special != null) {
                    if (!obj.Special.Equals(m_Special)) {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }

        #region Properties
        /// <summary>
        /// Accessors store and return the values as given, without splitting or parsing the version
        /// parts.
        /// </summary>
        public string ApplicationType {
            set {
                m_ApplicationType = value;
            }
            get {
                return m_ApplicationType;
            }
        }

        public string Major {
            set {
                m_Major = value;
            }
            get {
                return m_Major;
            }
        }

        public string Minor {
            set {
                m_Minor = value;
            }
            get {
                return m_Minor;
            }
        }

        public string Special {
            set {
                m_Special = value;
            }
            get {
                return m_Special;
            }
        }
        #endregion
    }
}
