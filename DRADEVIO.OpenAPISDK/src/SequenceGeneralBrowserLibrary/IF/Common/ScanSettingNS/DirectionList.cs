/*
 * Keeps the available scan directions as a plain string array that grows or shrinks by one on each
 * Add or RemoveAt, reallocating every time. A null array and an empty one both give ArraySize "0",
 * but Equals treats them as different. The array property carries XmlElement, so XmlSerializer
 * writes each entry as a repeated Direction element with no wrapping element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class DirectionList
    {
        private string[] m_Direction;   // Directionを操作する

        public DirectionList()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DirectionList Clone()
        {
            // A new array of the same length is filled, so resizing the copy leaves this list
            // alone; the strings are shared, which is harmless since strings cannot change.
            DirectionList res = new DirectionList();
            if (this.m_Direction != null)
            {
                res.Direction = new string[this.m_Direction.Length];
                for (int loopIndex = 0; loopIndex < this.m_Direction.Length; loopIndex++)
                {
                    res.Direction[loopIndex] = this.m_Direction[loopIndex];
                }
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(DirectionList obj)
        {
            // A null argument returns false. The arrays must have the same length and match
            // position by position, with null entries matching only null, so the same directions
            // in a different order are not equal.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_Direction == null) && (obj.Direction != null)) return false;
                    if ((this.m_Direction != null) && (obj.Direction == null)) return false;
                    if ((this.m_Direction != null) && (obj.Direction != null))
                    {
                        if (this.m_Direction.Length != obj.Direction.Length) return false;
                        for (int loopIndex = 0; loopIndex < this.m_Direction.Length; loopIndex++)
                        {
                            if (this.m_Direction[loopIndex] == null && obj.Direction[loopIndex] != null) return false;
                            if (this.m_Direction[loopIndex] != null && obj.Direction[loopIndex] == null) return false;
                            if (this.m_Direction[loopIndex] != null && obj.Direction[loopIndex] != null)
                            {
                                if (!obj.Direction[loopIndex].Equals(this.m_Direction[loopIndex])) return false;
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
                if (this.m_Direction == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_Direction.Length.ToString();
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
            if (this.m_Direction == null)
            {
                this.m_Direction = new string[0];
            }
            // Example: with two entries the new array has length 3, indexes 0 and 1 are copied,
            // the target goes to index 2 and 2 is returned. Duplicates and null targets are stored
            // as they are.
            string[] keep = new string[this.m_Direction.Length + 1];
            for (int loopIndex = 0; loopIndex < this.m_Direction.Length; loopIndex++)
            {
                if (this.m_Direction[loopIndex] != null)
                {
                    keep[loopIndex] = this.m_Direction[loopIndex];
                }
            }
            keep[this.m_Direction.Length] = target;
            this.m_Direction = keep;
            return this.m_Direction.Length - 1;
        }


        /// <summary>
        /// 対象の要素を削除します
        /// </summary>
        /// <param name="target">削除対象の添字番号</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index below 0 or at or past Length, returns without change and
            // without an error.
            if (this.m_Direction == null)
            {
                return;
            }
            else
            {
                if (target < 0 || target >= this.m_Direction.Length)
                {
                    return;
                }
                else
                {
                    // count is the next free slot in the array that is one shorter. Example:
                    // removing index 0 from [a, b, c] skips a and writes b and c to slots 0 and 1,
                    // giving [b, c]. Removing the last entry leaves an empty array rather than
                    // null.
                    int count = 0;
                    string[] keep = new string[this.m_Direction.Length - 1];
                    for (int loopIndex = 0; loopIndex < this.m_Direction.Length; loopIndex++)
                    {
                        if (target != loopIndex)
                        {
                            if (this.m_Direction[loopIndex] != null)
                            {
                                if (count < keep.Length)
                                {
                                    keep[count] = this.m_Direction[loopIndex];
                                }
                            }
                            count++;
                        }
                    }
                    this.m_Direction = keep;
                }
            }
        }

        /// <summary>
        /// スキャン方向一覧を取得/設定する。
        /// </summary>
        [XmlElement("Direction")]
        public string[] Direction
        {
            // The getter returns the internal array and the setter keeps the caller's array, so
            // changes to its elements from outside show up here.
            get { return m_Direction; }
            set { this.m_Direction = value; }
        }

    }
}
