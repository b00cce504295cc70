/*
 * Holds five text attributes of an authentication device and lets callers copy and compare them by
 * value. Clone copies all five references. Equals walks the fields in declaration order, returning
 * false at the first difference and true only when every pair matches. Nothing here parses the
 * values, so any string, including null or empty, is accepted and kept as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS
{
    /// <summary>
    /// 認証デバイス情報
    /// </summary>
    public class AuthenticationDevice
    {
        /// <summary>
        /// Kept as text rather than a bool, so Equals treats it like the other fields: only
        /// identical strings match.
        /// </summary>
        private String m_Installed;
        private String m_Product;
        private String m_Manufacturer;
        private String m_SerialNum;
        private String m_FwVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationDevice()
        {
            //none
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public AuthenticationDevice Clone()
        {
            // Each string is immutable, so the clone is fully independent even though the
            // references are shared.
            AuthenticationDevice clone = new AuthenticationDevice();
            clone.Installed = m_Installed;
            clone.Product = m_Product;
            clone.Manufacturer = m_Manufacturer;
            clone.SerialNum = m_SerialNum;
            clone.FwVersion = m_FwVersion;

            return clone;
        }
        /// <summary>
        /// オブジェクト比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AuthenticationDevice obj)
        {
            if (obj != null)
            {
                // Each field uses the same two-step test. This check returns false when exactly
                // one side is null. The next one compares contents only when both are non-null, so
                // two nulls count as equal without calling Equals on null.
                if (this.m_Installed == null && obj.Installed != null
                    || this.m_Installed != null && obj.Installed == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive comparison: "A1" and "a1" differ, and an empty string
                // never matches null because the check above already rejected that pair.
                if (this.m_Installed != null && obj.Installed != null
                    && !obj.Installed.Equals(this.m_Installed))
                {
                    return false;
                }

                if (this.m_Product == null && obj.Product != null
                    || this.m_Product != null && obj.Product == null)
                {
                    return false;
                }
                if (this.m_Product != null && obj.Product != null
                    && !obj.Product.Equals(this.m_Product))
                {
                    return false;
                }

                if (this.m_Manufacturer == null && obj.Manufacturer != null
                    || this.m_Manufacturer != null && obj.Manufacturer == null)
                {
                    return false;
                }
                if (this.m_Manufacturer != null && obj.Manufacturer != null
                    && !obj.Manufacturer.Equals(this.m_Manufacturer))
                {
                    return false;
                }

                if (this.m_SerialNum == null && obj.SerialNum != null
                    || this.m_SerialNum != null && obj.SerialNum == null)
                {
                    return false;
                }
                if (this.m_SerialNum != null && obj.SerialNum != null
                    && !obj.SerialNum.Equals(this.m_SerialNum))
                {
                    return false;
                }

                if (this.m_FwVersion == null && obj.FwVersion != null
                    || this.m_FwVersion != null && obj.FwVersion == null)
                {
                    return false;
                }
                // Last field; reaching the return below means all five pairs were equal or both
                // null.
                if (this.m_FwVersion != null && obj.FwVersion != null
                    && !obj.FwVersion.Equals(this.m_FwVersion))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal, even when this instance holds only null fields.
            return false;
        }
        
        #region 属性
        public String Installed
        {
            get { return this.m_Installed; }
            set { this.m_Installed = value; }
        }
        public String Product
        {
            get { return this.m_Product; }
            set { this.m_Product = value; }
        }
        public String Manufacturer
        {
            get { return this.m_Manufacturer; }
            set { this.m_Manufacturer = value; }
        }
        public String SerialNum
        {
            get { return this.m_SerialNum; }
            set { this.m_SerialNum = value; }
        }
        public String FwVersion
        {
            get { return this.m_FwVersion; }
            set { this.m_FwVersion = value; }
        }
        #endregion
    }
}
