/*
 * Holds Value and Protect strings and an optional ScanDuplexSelectionItem. Clone copies the
 * strings and uses the child's Clone result when a child exists. Equals compares Value, Protect
 * and then the child, with null matching only null. It returns false at the first difference or
 * for a null argument.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ScanDuplex（両面原稿）情報設定クラスです
    /// </summary>
    public class ScanDuplex
    {
        /// <summary>
    	/// 値
    	/// </summary>
        private string m_Value;

        /// <summary>
    	/// Protect
    	/// </summary>
        private string m_Protect;

        /// <summary>
    	/// ScanDuplexSelectionItem
    	/// </summary>
        private ScanDuplexSelectionItem m_ScanDuplexSelectionItem;

        public ScanDuplex()
        {
            // The child starts null and the strings default to null, so Clone can rely on skipped
            // members staying null.
            this.m_ScanDuplexSelectionItem = null;
        }

    #region Publicメソッド

        /// <summary>
        /// ScanDuplex（両面原稿）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public ScanDuplex Clone()
        {
            ScanDuplex ret = new ScanDuplex();
            ret.Value = this.m_Value;
            ret.Protect = this.m_Protect;
            // The guard avoids calling Clone on a null child; the copy then keeps the
            // constructor's null.
            if (this.m_ScanDuplexSelectionItem != null)
            {
                ret.ScanDuplexSelectionItem = this.m_ScanDuplexSelectionItem.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のScanDuplex（両面原稿）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(ScanDuplex obj)
        {
            if (obj != null)
            {
                // For example, Value null here and "x" in obj fails at once, while both null moves
                // on to Protect.
                if (((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)))
                {
                    return false;
                } 

                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                if (((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null)))
                {
                    return false;
                } 

                // Protect is compared with string.Equals, which is ordinal and case-sensitive.
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }

                if (((m_ScanDuplexSelectionItem == null && obj.ScanDuplexSelectionItem != null) || (m_ScanDuplexSelectionItem != null && obj.ScanDuplexSelectionItem == null)))
                {
                    return false;
                } 

                if (m_ScanDuplexSelectionItem != null && obj.ScanDuplexSelectionItem != null)
                {
                    // How two children compare is decided by ScanDuplexSelectionItem.Equals; this
                    // method supplies only the null pairing around it.
                    if (!obj.ScanDuplexSelectionItem.Equals(this.m_ScanDuplexSelectionItem))
                    {
                        return false;
                    }
                }


                // This is reached only if Value, Protect and the child all matched.
                return true;
            }
            else
            {
                return false;
            }
        }

    #endregion

    #region プロパティ

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public string Value
        {
            // There is no validation, so any string or null is accepted.
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public ScanDuplexSelectionItem ScanDuplexSelectionItem
        {
            // The child is stored as given, so a caller that keeps the object it assigned can
            // still change it.
            get { return this.m_ScanDuplexSelectionItem; }
            set { this.m_ScanDuplexSelectionItem = value; }
        }


    #endregion

    }
}
