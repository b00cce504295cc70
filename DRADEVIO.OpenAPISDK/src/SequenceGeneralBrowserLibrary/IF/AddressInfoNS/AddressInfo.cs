/*
 * Data model holding an IP address and a MAC address as plain strings. It provides XML
 * round-tripping through the DataModelsBase helpers, a field-by-field copy and a value comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS
{
    public class AddressInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Fixed marker string exposed for callers; nothing in this class reads it.
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        private string m_IPAddress;

        private string m_MacAddress;

        public AddressInfo()
        { }

        public new string XmlSerialize() { return base.XmlSerialize(); }

        /// <summary>
        /// Hides the base method so callers get an AddressInfo. The cast throws
        /// InvalidCastException if the base returns an object of another type, while a null result
        /// passes through as null.
        /// </summary>
        public new AddressInfo XmlDeserialize(string s) { return (AddressInfo)base.XmlDeserialize(s); }

        /// <summary>
        /// Strings are immutable, so copying the references gives a fully independent copy.
        /// </summary>
        public AddressInfo Clone()
        {
            AddressInfo result = new AddressInfo();

            result.IPAddress = this.m_IPAddress;
            result.MacAddress = this.m_MacAddress;
            return result;
        }

        /// <summary>
        /// Two null fields count as equal, and a null and a non-null field as different. Non-null
        /// strings are compared ordinally and case-sensitively, so "AA-BB" and "aa-bb" differ. This
        /// overload does not override object.Equals, so code that holds the value as object uses
        /// reference equality instead.
        /// </summary>
        public bool Equals(AddressInfo obj)
        {
            if (null == obj)
            {
                return false;
            }

            if (null == m_IPAddress && null != obj.IPAddress || null != m_IPAddress && null == obj.IPAddress)
            {
                return false;
            }

            if (null != m_IPAddress && null != obj.IPAddress)
            {
                if (!obj.IPAddress.Equals(m_IPAddress))
                {
                    return false;
                }
            }

            if (null == m_MacAddress && null != obj.MacAddress || null != m_MacAddress && null == obj.MacAddress)
            {
                return false;
            }

            if (null != m_MacAddress && null != obj.MacAddress)
            {
                if (!obj.MacAddress.Equals(m_MacAddress))
                {
                    return false;
                }
            }

            return true;
        }

        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
            set
            {
                m_IPAddress = value;
            }
        }

        public string MacAddress
        {
            get
            {
                return m_MacAddress;
            }
            set
            {
                m_MacAddress = value;
            }
        }

    }
}
