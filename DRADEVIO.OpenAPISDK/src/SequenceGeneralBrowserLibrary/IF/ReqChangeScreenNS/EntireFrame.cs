using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// EntireFrame
    /// </summary>
    public class EntireFrame
    {
        private string m_EraseAmount;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EntireFrame()
        {
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public EntireFrame Clone()
        {
            // One string field, so the shallow copy is already independent.
            EntireFrame obj = new EntireFrame();
            obj.EraseAmount = this.m_EraseAmount;
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">EntireFrame object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(EntireFrame obj)
        {
            // Null arguments are unequal. Two null EraseAmount values match, and the comparison is
            // an exact string match.
            if (obj == null)
            { 
                return false;
            }
            if (this.m_EraseAmount == null && obj.EraseAmount != null || this.m_EraseAmount != null && obj.EraseAmount == null)
            {
                return false;
            }
            if (this.m_EraseAmount != null && obj.EraseAmount != null)
            {
                // The amount is compared as text, so "05" and "5" are different.
                if (!obj.EraseAmount.Equals(this.m_EraseAmount))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// EraseAmount property
        /// </summary>
        public string EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }
    }
}
