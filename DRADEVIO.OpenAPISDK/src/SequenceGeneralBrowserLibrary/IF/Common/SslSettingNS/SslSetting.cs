/*
 * Holds the SSL enable flag as an unparsed string. Clone copies it and Equals compares it
 * ordinally, treating null as matching only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SslSettingNS
{
    /// <summary>
    /// SSL setting.
    /// </summary>
    public class SslSetting
    {
        /// <summary>
        /// Kept as text, not a bool, so values that differ only in letter case or spacing compare
        /// unequal in Equals.
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// Contructor.
        /// </summary>
        public SslSetting()
        {
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public SslSetting Clone()
        {
            SslSetting clone = new SslSetting();
            // The string reference is shared, which is enough because strings are immutable.
            clone.Enable = m_Enable;
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(SslSetting obj)
        {
            if (obj == null)
            {
                return false;
            }
            // When both sides are null the instances are equal, even though no flag is set on
            // either.
            if ((m_Enable == null && obj.Enable != null) ||
                (m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            if ((m_Enable != null) && (obj.Enable != null))
            {
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
            }
            return true;
        }
        /// <remarks>
        /// <para>【XML】sslSetting/@enable</para>
        /// </remarks>
        public string Enable
        {
            set
            {
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

    }
}
