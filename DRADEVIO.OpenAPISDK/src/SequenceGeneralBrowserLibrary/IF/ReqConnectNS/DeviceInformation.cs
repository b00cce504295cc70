/*
 * Holds a single device ID string for a connect request, with a copy method and a value comparison
 * that treat a null ID as a value of its own. Clone and Equals both read only this one field, so
 * any field added later has to be added to both.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS
{
    /// <summary>
    /// デバイス情報に関する設定を表すクラスです。
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// タブレット固有のデバイスIDを指定します。
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DeviceInformation Clone()
        {
            // The copy shares the same string reference, which is enough because a string cannot
            // be changed once built.
            DeviceInformation clone = new DeviceInformation();
            clone.DeviceID = m_DeviceID;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument is never equal, even when this object's own ID is null. This method
            // overloads object.Equals rather than overriding it, so calls made through an
            // object-typed reference use reference equality.
            if (obj != null)
            {
                // Exactly one null ID means unequal; two null IDs fall through to true.
                if ((m_DeviceID == null && obj.DeviceID != null)
                    || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                if ((m_DeviceID != null && obj.DeviceID != null))
                {
                    // string.Equals is ordinal and case-sensitive, so "ab12" and "AB12" compare
                    // unequal.
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// タブレット固有のデバイスIDを取得または設定します。
        /// </summary>
        public string DeviceID
        {
            get 
            { 
                return m_DeviceID;
            }
            set 
            {
                // No check is made: any string, including null or empty, is stored as given.
                m_DeviceID = value;
            }
        }
    }
}
