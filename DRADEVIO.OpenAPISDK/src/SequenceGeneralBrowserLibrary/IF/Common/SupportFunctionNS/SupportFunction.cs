/*
 * Records which device functions are supported as nine independent strings, all null until set.
 * Clone copies every string, and Equals compares all nine in declaration order with the null-pair
 * rule used across these types. Values are kept exactly as given: nothing parses, trims or
 * validates them. Equality therefore means identical text in every member.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SupportFunctionNS
{
    /// <summary>
    /// supportFunction response.
    /// </summary>
    public class SupportFunction
    {
        /// <summary>
        /// This field and the eight below are plain strings with no default beyond null. A null
        /// member means no value has been assigned, and it is never equal to any non-null text.
        /// </summary>
        private string m_Scan;
        private string m_Print;
        private string m_Copy;
        private string m_Fax;
        private string m_Fax2;
        private string m_SipFax;
        private string m_IFax;
        private string m_IpAddressFax;
        private string m_UsbHostBoard;
        /// <summary>
        /// Contructor.
        /// </summary>
        public SupportFunction()
        {
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public SupportFunction Clone()
        {
            // All nine members are immutable strings, so copying the references gives a fully
            // independent object. A member added as a field must also be copied here, or clones
            // will drop it.
            SupportFunction clone = new SupportFunction();
            clone.Scan = m_Scan;
            clone.Print = m_Print;
            clone.Copy = m_Copy;
            clone.Fax = m_Fax;
            clone.Fax2 = m_Fax2;
            clone.SipFax = m_SipFax;
            clone.IFax = m_IFax;
            clone.IpAddressFax = m_IpAddressFax;
            clone.UsbHostBoard = m_UsbHostBoard;
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(SupportFunction obj)
        {
            // A null argument is never equal. Unlike object.Equals, this overload applies only
            // when the argument's static type is SupportFunction.
            if (obj == null)
            {
                return false;
            }
            // Each member gets two checks. The first rejects a null on exactly one side; for
            // example, Scan null against Scan "1" returns false.
            if ((m_Scan == null && obj.Scan != null) ||
                (m_Scan != null && obj.Scan == null))
            {
                return false;
            }
            if ((m_Scan != null) && (obj.Scan != null))
            {
                // The comparison is ordinal and case-sensitive, so text that differs only in case
                // or whitespace is unequal.
                if (!obj.Scan.Equals(this.m_Scan))
                {
                    return false;
                }
            }
            // The same two checks run for each remaining member in field order, and the first
            // difference stops the scan.
            if ((m_Print == null && obj.Print != null) ||
                (m_Print != null && obj.Print == null))
            {
                return false;
            }
            if ((m_Print != null) && (obj.Print != null))
            {
                if (!obj.Print.Equals(this.m_Print))
                {
                    return false;
                }
            }
            if ((m_Copy == null && obj.Copy != null) ||
                (m_Copy != null && obj.Copy == null))
            {
                return false;
            }
            if ((m_Copy != null) && (obj.Copy != null))
            {
                if (!obj.Copy.Equals(this.m_Copy))
                {
                    return false;
                }
            }
            if ((m_Fax == null && obj.Fax != null) ||
                (m_Fax != null && obj.Fax == null))
            {
                return false;
            }
            if ((m_Fax != null) && (obj.Fax != null))
            {
                if (!obj.Fax.Equals(this.m_Fax))
                {
                    return false;
                }
            }
            if ((m_Fax2 == null && obj.Fax2 != null) ||
                (m_Fax2 != null && obj.Fax2 == null))
            {
                return false;
            }
            if ((m_Fax2 != null) && (obj.Fax2 != null))
            {
                if (!obj.Fax2.Equals(this.m_Fax2))
                {
                    return false;
                }
            }
            if ((m_SipFax == null && obj.SipFax != null) ||
                (m_SipFax != null && obj.SipFax == null))
            {
                return false;
            }
            if ((m_SipFax != null) && (obj.SipFax != null))
            {
                if (!obj.SipFax.Equals(this.m_SipFax))
                {
                    return false;
                }
            }
            if ((m_IFax == null && obj.IFax != null) ||
                (m_IFax != null && obj.IFax == null))
            {
                return false;
            }
            if ((m_IFax != null) && (obj.IFax != null))
            {
                if (!obj.IFax.Equals(this.m_IFax))
                {
                    return false;
                }
            }
            if ((m_IpAddressFax == null && obj.IpAddressFax != null) ||
                (m_IpAddressFax != null && obj.IpAddressFax == null))
            {
                return false;
            }
            if ((m_IpAddressFax != null) && (obj.IpAddressFax != null))
            {
                if (!obj.IpAddressFax.Equals(this.m_IpAddressFax))
                {
                    return false;
                }
            }
            if ((m_UsbHostBoard == null && obj.UsbHostBoard != null) ||
                (m_UsbHostBoard != null && obj.UsbHostBoard == null))
            {
                return false;
            }
            if ((m_UsbHostBoard != null) && (obj.UsbHostBoard != null))
            {
                if (!obj.UsbHostBoard.Equals(this.m_UsbHostBoard))
                {
                    return false;
                }
            }
            // Reached only when all nine strings matched pairwise, either as two nulls or as
            // identical text.
            return true;
        }
        /// <remarks>
        /// <para>【XML】supportFunction/scan</para>
        /// </remarks>
        public string Scan
        {
            set
            {
                // Stores the text without parsing, so whatever text the caller assigns is kept and
                // compared as it stands.
                m_Scan = value;
            }
            get
            {
                return m_Scan;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/print</para>
        /// </remarks>
        public string Print
        {
            set
            {
                m_Print = value;
            }
            get
            {
                return m_Print;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/copy</para>
        /// </remarks>
        public string Copy
        {
            set
            {
                m_Copy = value;
            }
            get
            {
                return m_Copy;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/fax</para>
        /// </remarks>
        public string Fax
        {
            set
            {
                m_Fax = value;
            }
            get
            {
                return m_Fax;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/fax2</para>
        /// </remarks>
        public string Fax2
        {
            set
            {
                m_Fax2 = value;
            }
            get
            {
                return m_Fax2;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/sipFax</para>
        /// </remarks>
        public string SipFax
        {
            set
            {
                m_SipFax = value;
            }
            get
            {
                return m_SipFax;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/iFax</para>
        /// </remarks>
        public string IFax
        {
            set
            {
                m_IFax = value;
            }
            get
            {
                return m_IFax;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/ipAddressFax</para>
        /// </remarks>
        public string IpAddressFax
        {
            set
            {
                m_IpAddressFax = value;
            }
            get
            {
                return m_IpAddressFax;
            }
        }
        /// <remarks>
        /// <para>【XML】supportFunction/usbHostBoard</para>
        /// </remarks>
        public string UsbHostBoard
        {
            set
            {
                m_UsbHostBoard = value;
            }
            get
            {
                return m_UsbHostBoard;
            }
        }

    }
}
