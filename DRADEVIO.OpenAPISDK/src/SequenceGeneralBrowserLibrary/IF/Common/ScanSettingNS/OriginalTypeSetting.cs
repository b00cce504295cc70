/*
 * Holds three strings, Value, Protect and PhotoType, and an optional OriginalTypeSelectionItem
 * child for one setting. Clone copies the strings and takes the child's Clone result when the
 * child is present. Equals checks the four members in that order, with null matching only null,
 * and stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// OriginalType（原稿種類情報）設定クラスです
    /// </summary>
    public class OriginalTypeSetting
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
    	/// 写真タイプ
    	/// </summary>
        private string m_PhotoType;

        /// <summary>
    	/// 原稿種類情報
    	/// </summary>
        private OriginalTypeSelectionItem m_OriginalTypeSelectionItem;

        public OriginalTypeSetting()
        {
            // Only the child is set explicitly; the three strings also start null by default. As a
            // result, a new instance equals another new instance.
            this.m_OriginalTypeSelectionItem = null;
        }

    #region Publicメソッド

        /// <summary>
        /// 原稿種類情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public OriginalTypeSetting Clone()
        {
            OriginalTypeSetting ret = new OriginalTypeSetting();
            ret.Value = this.m_Value;
            ret.Protect = this.m_Protect;
            // PhotoType is copied like the other strings. A string member added to the class must
            // be added here as well as in Equals, or copies and comparisons will ignore it.
            ret.PhotoType = this.m_PhotoType;
            if (this.m_OriginalTypeSelectionItem != null)
            {
                // The result of OriginalTypeSelectionItem.Clone is used as is. Without the null
                // guard, a source lacking the child would throw.
                ret.OriginalTypeSelectionItem = this.m_OriginalTypeSelectionItem.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象の原稿種類情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(OriginalTypeSetting obj)
        {
            // A null argument gives false. Member comparison happens only when this overload is
            // chosen, that is when the argument's static type is OriginalTypeSetting, since
            // object.Equals is not overridden.
            if (obj != null)
            {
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

                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }

                // PhotoType is compared ordinally and case-sensitively, like Value and Protect.
                if (((m_PhotoType == null && obj.PhotoType != null) || (m_PhotoType != null && obj.PhotoType == null)))
                {
                    return false;
                } 

                if (m_PhotoType != null && obj.PhotoType != null)
                {
                    if (!obj.PhotoType.Equals(this.m_PhotoType))
                    {
                        return false;
                    }
                }

                if (((m_OriginalTypeSelectionItem == null && obj.OriginalTypeSelectionItem != null) || (m_OriginalTypeSelectionItem != null && obj.OriginalTypeSelectionItem == null)))
                {
                    return false;
                } 

                if (m_OriginalTypeSelectionItem != null && obj.OriginalTypeSelectionItem != null)
                {
                    // Equality of the child is whatever OriginalTypeSelectionItem.Equals decides;
                    // this method adds only the null pairing.
                    if (!obj.OriginalTypeSelectionItem.Equals(this.m_OriginalTypeSelectionItem))
                    {
                        return false;
                    }
                }


                // All four members matched, counting two nulls as a match.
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
        public string PhotoType
        {
            get { return this.m_PhotoType; }
            set { this.m_PhotoType = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public OriginalTypeSelectionItem OriginalTypeSelectionItem
        {
            get { return this.m_OriginalTypeSelectionItem; }
            // The setter keeps the caller's object, so later changes made to it through another
            // reference show up here.
            set { this.m_OriginalTypeSelectionItem = value; }
        }


    #endregion

    }
}
