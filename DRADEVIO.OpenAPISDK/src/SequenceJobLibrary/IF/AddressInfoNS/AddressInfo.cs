/*
 * Holds a device's IP and MAC address as strings and adds an XML round trip through
 * DataModelsBase, a field-by-field Clone and a value comparison. XmlSerialize and XmlDeserialize
 * hide the base methods with new, so they run only when the static type is AddressInfo; through a
 * DataModelsBase reference the base versions run. Equals is an overload taking AddressInfo, not an
 * override of object.Equals, so hash-based collections and calls typed as object still compare by
 * reference.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// AddressInfo
    /// </summary>
    public class AddressInfo : DataModelsBase
    {
        /// <summary>
        /// 任意のデバイスを接続
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";
        private string m_IPAddress;
        private string m_MacAddress;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressInfo()
        {
            // none
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <returns></returns>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public new AddressInfo XmlDeserialize(String s)
        {
            // The cast returns null when the base returns null and throws InvalidCastException
            // when it returns an object of another type.
            return (AddressInfo)base.XmlDeserialize(s);
        }
        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public AddressInfo Clone()
        {
            // Strings are immutable, so sharing them gives a clone that later setter calls on
            // either object cannot affect.
            AddressInfo clone = new AddressInfo();
            clone.IPAddress = m_IPAddress;
            clone.MacAddress = m_MacAddress;
            return clone;
        }
        /// <summary>
        /// オブジェクト比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AddressInfo obj)
        {
            if (obj != null)
            {
                // Rejects a null-versus-non-null pair; two nulls pass this check and count as
                // equal.
                if (this.m_IPAddress == null && obj.IPAddress != null || this.m_IPAddress != null && obj.IPAddress == null)
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so "ABC" and "abc" are treated as
                // different addresses.
                if (this.m_IPAddress != null && obj.IPAddress != null && !obj.IPAddress.Equals(this.m_IPAddress))
                {
                    return false;
                }
                if (this.m_MacAddress == null && obj.MacAddress != null || this.m_MacAddress != null && obj.MacAddress == null)
                {
                    return false;
                }
                if (this.m_MacAddress != null && obj.MacAddress != null && !obj.MacAddress.Equals(this.m_MacAddress))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        #region プロパティ

        public string IPAddress
        {
            get { return this.m_IPAddress; }
            set { this.m_IPAddress = value; }
        }
        public string MacAddress
        {
            get { return this.m_MacAddress; }
            set { this.m_MacAddress = value; }
        }
        #endregion
    }
}
