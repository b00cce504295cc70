/*
 * Holds a Value string, a RemovalLevel string and an optional BackgroundRemovalType, with a copy
 * that duplicates the nested type object and a comparison over all three. Clone calls
 * BackgroundRemovalType.Clone, which makes a new object holding the same Value string, so the copy
 * shares no object with the source apart from immutable strings. Equals checks the two strings and
 * then delegates to BackgroundRemovalType.Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// BackgroundRemovalSetting
    /// Setting of Background Removal (Background Rem.)
    /// </summary>
    public class BackgroundRemovalSetting
    {

        #region Member Variable

        private string m_Value;	//Value
        private string m_RemovalLevel;	//RemovalLevel
        /// <summary>
        /// Null until assigned through the setter. Null means there is no type object, and Clone
        /// preserves that.
        /// </summary>
        private BackgroundRemovalType m_BackgroundRemovalType;	//BackgroundRemovalType

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public BackgroundRemovalSetting()
        {

            this.m_BackgroundRemovalType = null;
        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public BackgroundRemovalSetting Clone()
        {
            BackgroundRemovalSetting tmp = new BackgroundRemovalSetting();
            tmp.Value = this.m_Value;
            // The strings are copied by reference, which is enough because they cannot change.
            tmp.RemovalLevel = this.m_RemovalLevel;
            if (this.m_BackgroundRemovalType != null)
            {
                tmp.BackgroundRemovalType = this.m_BackgroundRemovalType.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared BackgroundRemovalSetting</param>
        /// <returns>m_Value == obj.Value && m_RemovalLevel == obj.RemovalLevel && m_BackgroundRemovalType == obj.BackgroundRemovalType : true</returns>
        public bool Equals(BackgroundRemovalSetting obj)
        {
            // False for a null argument. Value, RemovalLevel and the type object are checked in
            // that order. Each pair must be null on both sides or equal: strings by ordinal
            // comparison, and the type object by comparing its Value. Example: RemovalLevel "3"
            // against "3 " is false.
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                if (this.m_RemovalLevel == null && obj.RemovalLevel != null || this.m_RemovalLevel != null && obj.RemovalLevel == null)
                {
                    return false;
                }
                if (this.m_RemovalLevel != null && obj.RemovalLevel != null)
                {
                    if (!obj.RemovalLevel.Equals(this.m_RemovalLevel)) return false;
                }
                if (this.m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null || this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null)
                {
                    return false;
                }
                if (this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null)
                {
                    if (!obj.BackgroundRemovalType.Equals(this.m_BackgroundRemovalType)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// RemovalLevel
        /// </summary>
        public string RemovalLevel
        {
            set { m_RemovalLevel = value; }
            get { return m_RemovalLevel; }
        }

        /// <summary>
        /// BackgroundRemovalType
        /// </summary>
        public BackgroundRemovalType BackgroundRemovalType
        {
            // Stores the passed object itself, so later changes to that object show up here.
            set { m_BackgroundRemovalType = value; }
            get { return m_BackgroundRemovalType; }
        }

        #endregion Public Method

    }
}
