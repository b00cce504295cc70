/*
 * Keeps the available density choices as a plain string array that grows or shrinks by one on each
 * Add or RemoveAt, reallocating every time. A null array and an empty one both give ArraySize "0",
 * but Equals treats them as different. The array property carries XmlElement, so XmlSerializer
 * writes each entry as a repeated Density element with no wrapping element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class DensityList
    {
        private string[] m_Density;   // Densityを操作する

        public DensityList()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DensityList Clone()
        {
            // A new array of the same length is filled, so resizing the copy leaves this list
            // alone; the strings are shared, which is harmless since strings cannot change.
            DensityList res = new DensityList();
            if (this.m_Density != null)
            {
                res.Density = new string[this.m_Density.Length];
                for (int loopIndex = 0; loopIndex < this.m_Density.Length; loopIndex++)
                {
                    res.Density[loopIndex] = this.m_Density[loopIndex];
                }
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(DensityList obj)
        {
            // A null argument returns false. Lengths must match, then each position must match,
            // with null entries matching only null and strings compared ordinal and
            // case-sensitive; the first difference returns false.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_Density == null) && (obj.Density != null)) return false;
                    if ((this.m_Density != null) && (obj.Density == null)) return false;
                    if ((this.m_Density != null) && (obj.Density != null))
                    {
                        if (this.m_Density.Length != obj.Density.Length) return false;
                        for (int loopIndex = 0; loopIndex < this.m_Density.Length; loopIndex++)
                        {
                            if (this.m_Density[loopIndex] == null && obj.Density[loopIndex] != null) return false;
                            if (this.m_Density[loopIndex] != null && obj.Density[loopIndex] == null) return false;
                            if (this.m_Density[loopIndex] != null && obj.Density[loopIndex] != null)
                            {
                                if (!obj.Density[loopIndex].Equals(this.m_Density[loopIndex])) return false;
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
            return false;
        }

        /// <summary>
        /// 配列要素数の取得/設定
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The size is derived from the array and returned as a decimal string.
                if (this.m_Density == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_Density.Length.ToString();
                }
            }
            // Assigned values are discarded, so setting ArraySize never resizes the list; the
            // public setter lets XmlSerializer write the property, and reading it back changes
            // nothing.
            set { }
        }


        /// <summary>
        /// 対象の要素を追加します
        /// </summary>
        /// <param name="target">追加する値</param>
        /// <returns>追加した要素の添字</returns>
        public int Add(string target)
        {
            // A null array is first replaced by an empty one, so the first Add on a new list
            // returns index 0.
            if (this.m_Density == null)
            {
                this.m_Density = new string[0];
            }
            // Example: with one entry the new array has length 2, index 0 is copied, the target
            // goes to index 1 and 1 is returned. Duplicates and null targets are accepted.
            string[] keep = new string[this.m_Density.Length + 1];
            for (int loopIndex = 0; loopIndex < this.m_Density.Length; loopIndex++)
            {
                if (this.m_Density[loopIndex] != null)
                {
                    keep[loopIndex] = this.m_Density[loopIndex];
                }
            }
            keep[this.m_Density.Length] = target;
            this.m_Density = keep;
            return this.m_Density.Length - 1;
        }


        /// <summary>
        /// 対象の要素を削除します
        /// </summary>
        /// <param name="target">削除対象の添字番号</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, leaves the list unchanged without
            // any error.
            if (this.m_Density == null)
            {
                return;
            }
            else
            {
                if (target < 0 || target >= this.m_Density.Length)
                {
                    return;
                }
                else
                {
                    // count is the next free slot in the shorter array. Example: removing index 2
                    // from [a, b, c] copies a and b to slots 0 and 1 and skips c, giving [a, b].
                    // Removing the sole entry leaves an empty array, not null.
                    int count = 0;
                    string[] keep = new string[this.m_Density.Length - 1];
                    for (int loopIndex = 0; loopIndex < this.m_Density.Length; loopIndex++)
                    {
                        if (target != loopIndex)
                        {
                            if (this.m_Density[loopIndex] != null)
                            {
                                if (count < keep.Length)
                                {
                                    keep[count] = this.m_Density[loopIndex];
                                }
                            }
                            count++;
                        }
                    }
                    this.m_Density = keep;
                }
            }
        }

        /// <summary>
        /// 原稿の淡濃一覧を取得/設定する。
        /// </summary>
        [XmlElement("Density")]
        public string[] Density
        {
            // The getter hands out the internal array and the setter keeps the caller's array, so
            // element writes from outside change this list directly.
            get { return m_Density; }
            set { this.m_Density = value; }
        }

    }
}
