/*
 * Keeps the output-method choices for a book original in a plain string array that grows or
 * shrinks by one on each Add or RemoveAt, reallocating every time. The array may be null or empty;
 * ArraySize reports "0" for both, yet Equals treats them as different. The array property carries
 * XmlElement, so XmlSerializer writes each entry as a repeated OutputMethod element with no
 * wrapping element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BookOriginalList
    {
        private string[] m_OutputMethod;   // OutputMethodを操作する

        public BookOriginalList()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BookOriginalList Clone()
        {
            // A new array of the same length is filled, so adding to or removing from the copy
            // leaves this list alone; the strings themselves are shared, which is harmless since
            // strings cannot change.
            BookOriginalList res = new BookOriginalList();
            if (this.m_OutputMethod != null)
            {
                res.OutputMethod = new string[this.m_OutputMethod.Length];
                for (int loopIndex = 0; loopIndex < this.m_OutputMethod.Length; loopIndex++)
                {
                    res.OutputMethod[loopIndex] = this.m_OutputMethod[loopIndex];
                }
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(BookOriginalList obj)
        {
            // A null argument returns false. Arrays must match in length and then position by
            // position, with a null entry matching only null. For example
            // ["single-page","double-page"] and ["double-page","single-page"] differ at index 0,
            // so the result is false.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_OutputMethod == null) && (obj.OutputMethod != null)) return false;
                    if ((this.m_OutputMethod != null) && (obj.OutputMethod == null)) return false;
                    if ((this.m_OutputMethod != null) && (obj.OutputMethod != null))
                    {
                        if (this.m_OutputMethod.Length != obj.OutputMethod.Length) return false;
                        for (int loopIndex = 0; loopIndex < this.m_OutputMethod.Length; loopIndex++)
                        {
                            if (this.m_OutputMethod[loopIndex] == null && obj.OutputMethod[loopIndex] != null) return false;
                            if (this.m_OutputMethod[loopIndex] != null && obj.OutputMethod[loopIndex] == null) return false;
                            if (this.m_OutputMethod[loopIndex] != null && obj.OutputMethod[loopIndex] != null)
                            {
                                if (!obj.OutputMethod[loopIndex].Equals(this.m_OutputMethod[loopIndex])) return false;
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
                // The count comes from the array and is returned as a decimal string. The setter
                // throws away whatever it is given, so assigning ArraySize never resizes the list;
                // because the property has a public setter, XmlSerializer can write it out, and
                // reading it back changes nothing.
                if (this.m_OutputMethod == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_OutputMethod.Length.ToString();
                }
            }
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
            if (this.m_OutputMethod == null)
            {
                this.m_OutputMethod = new string[0];
            }
            // Example: with two entries the new array has length 3, entries 0 and 1 are copied,
            // the target goes to index 2 and 2 is returned. A null target is stored as a null
            // entry.
            string[] keep = new string[this.m_OutputMethod.Length + 1];
            for (int loopIndex = 0; loopIndex < this.m_OutputMethod.Length; loopIndex++)
            {
                if (this.m_OutputMethod[loopIndex] != null)
                {
                    keep[loopIndex] = this.m_OutputMethod[loopIndex];
                }
            }
            keep[this.m_OutputMethod.Length] = target;
            this.m_OutputMethod = keep;
            return this.m_OutputMethod.Length - 1;
        }


        /// <summary>
        /// 対象の要素を削除します
        /// </summary>
        /// <param name="target">削除対象の添字番号</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, leaves the list unchanged and
            // nothing tells the caller.
            if (this.m_OutputMethod == null)
            {
                return;
            }
            else
            {
                if (target < 0 || target >= this.m_OutputMethod.Length)
                {
                    return;
                }
                else
                {
                    // count is the next free slot in the shorter array. Example: removing index 1
                    // from [a, b, c] copies a to slot 0, skips b and copies c to slot 1, giving
                    // [a, c]. Removing the only element leaves an empty array, not null, so the
                    // list then differs under Equals from a fresh one.
                    int count = 0;
                    string[] keep = new string[this.m_OutputMethod.Length - 1];
                    for (int loopIndex = 0; loopIndex < this.m_OutputMethod.Length; loopIndex++)
                    {
                        if (target != loopIndex)
                        {
                            if (this.m_OutputMethod[loopIndex] != null)
                            {
                                if (count < keep.Length)
                                {
                                    keep[count] = this.m_OutputMethod[loopIndex];
                                }
                            }
                            count++;
                        }
                    }
                    this.m_OutputMethod = keep;
                }
            }
        }

        /// <summary>
        /// 出力方法一覧を取得/設定する。
        /// </summary>
        [XmlElement("OutputMethod")]
        public string[] OutputMethod
        {
            // The getter hands out the internal array and the setter keeps the caller's array, so
            // writes to its elements from outside change this list directly.
            get { return m_OutputMethod; }
            set { this.m_OutputMethod = value; }
        }

    }
}
