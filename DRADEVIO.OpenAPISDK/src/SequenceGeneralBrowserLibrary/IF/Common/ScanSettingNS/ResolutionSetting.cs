/*
 * Pairs Value and Protect strings with an optional ResolutionSelectionItem that wraps a
 * ResolutionList. Clone copies the strings and clones the item, which in turn copies the list's
 * array. Equals checks Value, Protect and the item in that order and stops at the first mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Resolution（読み込み解像度）情報設定クラスです
    /// </summary>
    public class ResolutionSetting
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
    	/// ResolutionSelectionItem
    	/// </summary>
        private ResolutionSelectionItem m_ResolutionSelectionItem;

        public ResolutionSetting()
        {
            // Value and Protect default to null alongside the item, so two new instances compare
            // equal.
            this.m_ResolutionSelectionItem = null;
        }

    #region Publicメソッド

        /// <summary>
        /// Resolution（読み込み解像度）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public ResolutionSetting Clone()
        {
            ResolutionSetting ret = new ResolutionSetting();
            ret.Value = this.m_Value;
            ret.Protect = this.m_Protect;
            // The clone chain runs from this setting through ResolutionSelectionItem to
            // ResolutionList and ends in a new array. The copy's resolution entries can therefore
            // be added or removed independently.
            if (this.m_ResolutionSelectionItem != null)
            {
                ret.ResolutionSelectionItem = this.m_ResolutionSelectionItem.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のResolution（読み込み解像度）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(ResolutionSetting obj)
        {
            // A null argument returns false. Only this typed overload compares members;
            // object.Equals still compares references.
            if (obj != null)
            {
                // Strings pass when both are null, or when both are non-null and ordinally equal,
                // case included.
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

                if (((m_ResolutionSelectionItem == null && obj.ResolutionSelectionItem != null) || (m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem == null)))
                {
                    return false;
                } 

                if (m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem != null)
                {
                    // This reaches ResolutionList.Equals, so two settings that differ in one
                    // resolution entry, or in entry order, are unequal.
                    if (!obj.ResolutionSelectionItem.Equals(this.m_ResolutionSelectionItem))
                    {
                        return false;
                    }
                }


                // All three members matched.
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
        public ResolutionSelectionItem ResolutionSelectionItem
        {
            // The item is stored by reference, so mutating it through one setting affects any
            // other setting holding the same object.
            get { return this.m_ResolutionSelectionItem; }
            set { this.m_ResolutionSelectionItem = value; }
        }


    #endregion

    }
}
