/*
 * Keeps an ordered string array that XmlSerializer reads and writes as repeated Resolution
 * elements, with helpers to copy, compare, append and remove by index. Add and RemoveAt replace
 * m_Resolution with a newly built array rather than changing it in place. An array obtained
 * earlier from Resolution therefore goes stale. ArraySize gives the length as text and drops any
 * value written to it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Resolution（読み込み解像度）情報設定クラスです
    /// </summary>
    public class ResolutionList
    {

        /// <summary>
        /// Null until assigned or added. Equals distinguishes null from an empty array, though
        /// ArraySize reports "0" for both.
        /// </summary>
        private string[] m_Resolution;

        public ResolutionList()
        {
        }

    #region Publicメソッド

        /// <summary>
        /// Resolution（読み込み解像度）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public ResolutionList Clone()
        {
            ResolutionList ret = new ResolutionList();
            if (this.m_Resolution != null)
            {
                // A fresh array of the same length keeps the copy independent of later Add or
                // RemoveAt on either object. Null slots are copied as null.
                ret.Resolution = new string[this.m_Resolution.Length];
                for (int i = 0; i < this.m_Resolution.Length; i++)
                {
                    ret.Resolution[i] = this.m_Resolution[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のResolution（読み込み解像度）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(ResolutionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // This is the null pairing for the arrays: one null fails, and both null
                    // succeed without further checks.
                    if (((m_Resolution == null && obj.Resolution != null) || (m_Resolution != null && obj.Resolution == null)))
                    {
                        return false;
                    } 

                    if (m_Resolution != null && obj.Resolution != null)
                    {
                        // Equal length is required before the loop, which indexes both arrays with
                        // the same i. For example, ["a"] against ["a","b"] fails here.
                        if (m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_Resolution.Length; i++)
                        {
                            if (((m_Resolution[i] == null && obj.Resolution[i] != null) || (m_Resolution[i] != null && obj.Resolution[i] == null)))
                            {
                                return false;
                            } 

                            if (m_Resolution[i] != null && obj.Resolution[i] != null)
                            {
                                // The comparison is ordinal and case-sensitive. Nulls in the same
                                // slot on both sides count as equal.
                                if (!obj.Resolution[i].Equals(this.m_Resolution[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                }
                else
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 配列操作メソッド(Add)
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加した要素番号</returns>
        public int Add(string target)
        {
            // A null array is first replaced with an empty one, so the first Add yields length 1
            // and returns 0.
            if (this.m_Resolution == null)
            {
                this.m_Resolution = new string[0];
            }
            string[] tmp = new string[this.m_Resolution.Length + 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (m_Resolution[i] != null)
                {
                    tmp[i] = m_Resolution[i];
                }
            }
            tmp[this.m_Resolution.Length] = target;
            this.m_Resolution = tmp;
            // The returned index is the new last position, Length - 1 after the swap.
            return this.m_Resolution.Length - 1;
        }

        /// <summary>
        /// 配列操作メソッド(RemoveAt)
        /// </summary>
        /// <param name="target">削除要素番号</param>
        public void RemoveAt(int target)
        {
            // The null and out-of-range cases return quietly, with no exception and no change.
            if (this.m_Resolution == null)
            {
                return;
            }
            else if (target < 0 || target >= this.m_Resolution.Length)
            {
                return;
            }
            // Elements after target shift down one place. With three entries and target 0, slots 1
            // and 2 move to 0 and 1, and the new array has length 2. cnt counts kept slots, null
            // ones included, so positions stay aligned.
            int cnt = 0;
            string[] tmp = new string[this.m_Resolution.Length - 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (target != i)
                {
                    if (m_Resolution[i] != null)
                    {
                        if (cnt < tmp.Length)
                        {
                            tmp[cnt] = m_Resolution[i];
                        }
                    }
                    cnt++;
                }
            }
            this.m_Resolution = tmp;
        }

    #endregion

    #region プロパティ

        /// <summary>
        /// 配列要素数
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Resolution == null)
                {
                    return "0";
                }
                else
                {
                    return m_Resolution.Length.ToString();
                }
            }
            // This setter is present so XmlSerializer treats the property as read/write and writes
            // it out. Incoming values are thrown away.
            set { }
        }
    	/// <summary>
    	/// プロパティ
    	/// </summary>
        [XmlElement("Resolution")]
        public string[] Resolution
        {
            // The getter returns the live array. Assigning stores the caller's array, so outside
            // edits to it show up here.
            get { return this.m_Resolution; }
            set { this.m_Resolution = value; }
        }



    #endregion

    }
}
