/*
 * Holds one optional ResolutionList and forwards cloning and comparison to it, adding only null
 * handling on top of the list's behaviour.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Resolution（読み込み解像度項目）情報設定クラスです
    /// </summary>
    public class ResolutionSelectionItem
    {
        /// <summary>
    	/// プロパティ
    	/// </summary>
        private ResolutionList m_ResolutionList;

        public ResolutionSelectionItem()
        {
            // A new item has no list, and Equals then matches only another item whose list is also
            // null.
            this.m_ResolutionList = null;
        }

    #region Publicメソッド

        /// <summary>
        /// Resolution（読み込み解像度項目）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public ResolutionSelectionItem Clone()
        {
            ResolutionSelectionItem ret = new ResolutionSelectionItem();
            if (this.m_ResolutionList != null)
            {
                // ResolutionList.Clone gives the copy its own array, so edits to one item's list
                // don't reach the other.
                ret.ResolutionList = this.m_ResolutionList.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のResolution（読み込み解像度項目）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(ResolutionSelectionItem obj)
        {
            if (obj != null)
            {
                // A missing list never equals a present one, even an empty one; two missing lists
                // are equal.
                if (((m_ResolutionList == null && obj.ResolutionList != null) || (m_ResolutionList != null && obj.ResolutionList == null)))
                {
                    return false;
                } 

                if (m_ResolutionList != null && obj.ResolutionList != null)
                {
                    // The element-by-element comparison happens in ResolutionList.Equals.
                    if (!obj.ResolutionList.Equals(this.m_ResolutionList))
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

    #endregion

    #region プロパティ

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public ResolutionList ResolutionList
        {
            get { return this.m_ResolutionList; }
            // The setter stores the caller's list without copying.
            set { this.m_ResolutionList = value; }
        }


    #endregion

    }
}
