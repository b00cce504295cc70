/*
 * Holds two text values, Protect and Value, with Clone to copy both and an Equals overload that
 * compares them, Protect first. Neither value is parsed or checked here, and either may be null.
 * This overload is picked only when the argument's compile-time type is Despeckle; a call through
 * object uses the inherited reference comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Despeckle
    /// </summary>
    public class Despeckle
    {
        /// <summary>
        /// Both fields start null and take any string; Equals keeps null and an empty string apart.
        /// </summary>
        private string m_Protect;
        private string m_Value;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Despeckle()
        {
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public Despeckle Clone()
        {
            // The copy shares the same string instances, which still gives an independent copy
            // because .NET strings are immutable.
            Despeckle obj = new Despeckle();
            obj.Protect = this.m_Protect;
            obj.Value = this.m_Value;
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">Despeckle object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(Despeckle obj)
        {
            // A null argument is never equal, even when both fields here are null.
            if (obj == null)
            { 
                return false;
            }
            // Exactly one null side is a mismatch, so a null Protect against an empty one returns
            // false.
            if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null)
            {
                return false;
            }
            if (this.m_Protect != null && obj.Protect != null)
            {
                // String.Equals is ordinal and case-sensitive, so "A" and "a" are unequal.
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            // Reached when both fields match or are null on both sides.
            return true;
        }

        /// <summary>
        /// Protect property
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }
        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}
