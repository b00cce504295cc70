/*
 * Holds one custom setting as an ID string plus an optional ValueListList, with a copy method and
 * a field-by-field equality test. Clone copies the ID reference, which is enough because strings
 * are immutable. It copies the list only through the list's own Clone, so a null list stays null
 * in the copy. Equals treats two nulls in the same field as a match and a null against a non-null
 * as a mismatch, then compares non-null values with their own Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.CustomValueNS
{
    #region CustomValue
    /// <summary>
    /// カスタム設定値のリスト
    /// </summary>
    //PRQA S 2145 5
    public class CustomValue
    {
        private System.String m_ID;
        private ValueListList m_ValueListList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomValue()
        {
            // A new object starts with no list, and Clone relies on that: when the source's list
            // is null, the copy's list is simply left as set here.
            m_ValueListList = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>CustomValueオブジェクト</returns>
        public CustomValue Clone()
        {
            CustomValue o = new CustomValue();

            o.ID = this.m_ID;
            if (this.m_ValueListList != null)
            {
                o.ValueListList = this.m_ValueListList.Clone();
            }

            return o;
        }

        /// <summary>
        /// オブジェクト比較メソッド
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true(一致)、false(不一致)</returns>
        public bool Equals(CustomValue obj)
        {
            if (obj != null)
            {
                // Exactly one null side means the IDs differ; for example ID "A" against null
                // returns false here, while null against null falls through to the list check.
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID)) // PRQA S 3145
                    {
                        return false;
                    }
                }

                if (this.m_ValueListList == null && obj.ValueListList != null || this.m_ValueListList != null && obj.ValueListList == null)
                {
                    return false;
                }
                if (this.m_ValueListList != null && obj.ValueListList != null)
                {
                    if (!obj.ValueListList.Equals(m_ValueListList))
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
        /// カスタム設定項目ID
        /// </summary>
        public String ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// 設定値リスト
        /// </summary>
        public ValueListList ValueListList
        {
            get { return m_ValueListList; }
            set { m_ValueListList = value; }
        }
    }
    #endregion
}
