/*
 * Holds a device's IP and MAC address as two strings on top of DataModelsBase, which supplies the
 * XML round trip used by XmlSerialize and XmlDeserialize. Clone builds a new instance field by
 * field. Equals compares both strings in the same way and treats two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.AddressInfoNS
{
    /// <summary>
    /// SequenceOtherALibrary.IF.AddressInfoNS.AddressInfo class.
    /// </summary>
    public class AddressInfo : DataModelsBase
    {

        private string m_IPAddress;
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        private string m_MacAddress;
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }



        /// <summary>
        /// AddressInfo class constructor.
        /// </summary>
        public AddressInfo()
        {
        }



        /// <summary>
        /// XmlSerialize method
        /// </summary>
        /// <returns>string</returns>
        public string XmlSerialize()
        {
            return (base.XmlSerialize());
        }


        /// <summary>
        /// XmlDeserialize method
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>AddressInfo</returns>
        public AddressInfo XmlDeserialize(string s)
        {
            // Casting through object lets this compile whatever type the base returns. At run time
            // it throws InvalidCastException unless the result is an AddressInfo, and a null
            // result passes through as null.
            return ((AddressInfo)(object)base.XmlDeserialize(s));
        }


        /// <summary>
        /// Clone method
        /// </summary>
        /// <returns>AddressInfo</returns>
        public AddressInfo Clone()
        {
            AddressInfo wkObj = new AddressInfo();
            wkObj.IPAddress = this.m_IPAddress;
            wkObj.MacAddress = this.m_MacAddress;

            return (wkObj);

        }

        /// <summary>
        /// Equals メソッド
        /// オブジェクトが自身オブジェクトに等しいかどうかを確認する
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>オブジェクトが自身オブジェクトに等しい場合は true、それ以外の場合は false</returns>
        public bool Equals(AddressInfo obj)
        {
            // This overload takes an AddressInfo, so callers holding the value as object reach the
            // inherited Equals instead. Passing null returns false.
            if (obj != null)
            {
                if (this.m_IPAddress == null && obj.IPAddress != null || this.m_IPAddress != null && obj.IPAddress == null)
                {
                    return false;
                }
                else if (this.m_IPAddress != null && obj.IPAddress != null && !obj.IPAddress.Equals(this.m_IPAddress))
                {
                    return false;
                }
                // The MAC address follows the same rule, and String.Equals is ordinal and
                // case-sensitive, so "AA-BB" and "aa-bb" count as different.
                if (this.m_MacAddress == null && obj.MacAddress != null || this.m_MacAddress != null && obj.MacAddress == null)
                {
                    return false;
                }
                else if (this.m_MacAddress != null && obj.MacAddress != null && !obj.MacAddress.Equals(this.m_MacAddress))
                {
                    return false;
                }

                return true;
            }

            return false;
        }


    }

}
