/*
 * Keeps an ordered list of fixed form size strings that XmlSerializer writes as repeated
 * FixedFormSize elements, with methods to copy it, compare it and grow or shrink it. The array
 * field is the only state. Add and RemoveAt replace it with a newly sized array on each call, so
 * an array reference taken earlier through FixedFormSize keeps its old contents. A null array and
 * an empty one both report ArraySize "0", but Equals treats them as different.
 * ScanSizeSettingDetails copies and compares this list through Clone and Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// フォーム定形サイズ設定一覧
    /// </summary>
    public class FixedFormSizeList
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FixedFormSizeList()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public FixedFormSizeList Clone()
        {
            // A null array stays null in the copy, which keeps Equals between the original and the
            // copy true.
            FixedFormSizeList obj = new FixedFormSizeList();
            if (this.m_FixedFormSize != null)
            {
                // The copy gets its own array, so setting an element through one object's
                // FixedFormSize leaves the other unchanged. The strings themselves are shared,
                // which does no harm because they are immutable.
                obj.FixedFormSize = new string[this.m_FixedFormSize.Length];
                for (int index0 = 0; index0 < this.m_FixedFormSize.Length; index0++)
                {
                    obj.FixedFormSize[index0] = this.m_FixedFormSize[index0];
                }
            }
            return obj;
        }

        /// <summary>
        /// 指定したFixedFormSizeList型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のFixedFormSizeList型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(FixedFormSizeList obj)
        {
            // A null argument gives false. Otherwise it compares the null state of the arrays,
            // then their lengths, then each element in order, and stops at the first difference.
            if (obj != null)
            {
                if (obj != null)
                {
                    // Exactly one null array is a mismatch, so null and an empty array are
                    // unequal.
                    if ((this.m_FixedFormSize == null && obj.FixedFormSize != null) || (this.m_FixedFormSize != null && obj.FixedFormSize == null))
                    {
                        return false;
                    }

                    if ((this.m_FixedFormSize != null) && (obj.FixedFormSize != null))
                    {
                        // Lengths are compared before the loop so that it never reads past the end
                        // of the shorter array.
                        if (this.m_FixedFormSize.Length != obj.FixedFormSize.Length)
                        {
                            return false;
                        }
                        for (int indexMember0 = 0; indexMember0 < this.m_FixedFormSize.Length; indexMember0++)
                        {
                            // A null element equals only a null element at the same index. For
                            // example, [null,"x"] and ["x",null] are unequal.
                            if ((this.m_FixedFormSize[indexMember0] == null && obj.FixedFormSize[indexMember0] != null) || (this.m_FixedFormSize[indexMember0] != null && obj.FixedFormSize[indexMember0] == null))
                            {
                                return false;
                            }
                            if (this.m_FixedFormSize[indexMember0] != null && obj.FixedFormSize[indexMember0] != null)
                            {
                                // Ordinal, case-sensitive string comparison.
                                if (!obj.FixedFormSize[indexMember0].Equals(this.m_FixedFormSize[indexMember0]))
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
                // Reached when both arrays are null or every element matched.
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// 配列に要素を追加する。
        /// </summary>
        /// <param name="target">追加する値</param>
        /// <returns>追加した要素の位置</returns>
        public int Add(string target)
        {
            // A null array becomes empty first, so the first Add on a new object returns index 0.
            if (this.m_FixedFormSize == null)
            {
                this.m_FixedFormSize = new string[0];
            }
            // Example: with ["x"] a new array of length 2 is built, "x" is copied to index 0, and
            // the target goes to index 1, so the method returns 1.
            string[] temp0 = new string[this.m_FixedFormSize.Length + 1];
            for (int i0 = 0; i0 < this.m_FixedFormSize.Length; i0++)
            {
                // Null entries are not copied, but they stay null at the same index because a new
                // string array starts filled with nulls.
                if (this.m_FixedFormSize[i0] != null)
                {
                    temp0[i0] = this.m_FixedFormSize[i0];
                }
            }
            temp0[this.m_FixedFormSize.Length] = target;
            this.m_FixedFormSize = temp0;
            // Returns the index of the new element, which is always the last one.
            return this.m_FixedFormSize.Length - 1;
        }

        /// <summary>
        /// 指定した場所の内容を削除する。
        /// </summary>
        /// <param name="target">削除する行</param>
        public void RemoveAt(int target)
        {
            // A null array, a negative index, or an index equal to or past the length does nothing
            // and throws nothing.
            if (this.m_FixedFormSize == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_FixedFormSize.Length)
            {
                return;
            }
            int cnt0 = 0;
            // Example: removing index 0 from ["x","y","z"] makes a length-2 array. Index 0 is
            // skipped, "y" goes to slot 0 and "z" to slot 1. Removing the only element leaves an
            // empty array, not null.
            string[] temp1 = new string[this.m_FixedFormSize.Length - 1];
            for (int i1 = 0; i1 < this.m_FixedFormSize.Length; i1++)
            {
                if (target == i1)
                {
                    continue;
                }
                if (this.m_FixedFormSize[i1] != null)
                {
                    if (cnt0 < temp1.Length) { temp1[cnt0] = this.m_FixedFormSize[i1]; }
                }
                // The counter also advances past null entries, so they keep their place in the
                // shortened array.
                cnt0++;
            }
            this.m_FixedFormSize = temp1;
        }

        /// <summary>
        /// 配列のサイズを文字列で返却する（シリアライズ用途）
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is worked out from the array on each read: "0" when the array is null,
                // otherwise its length as a decimal string.
                if (this.m_FixedFormSize == null)
                {
                    return "0";
                }
                return this.m_FixedFormSize.Length.ToString();
            }
            // XmlSerializer writes only public properties that have both a getter and a setter, so
            // this empty setter lets the count appear in the output. A value read back from XML is
            // discarded.
            set { }
        }

        /// <summary>
        /// フォーム定形サイズ設定アイテム
        /// </summary>
        [System.Xml.Serialization.XmlElement("FixedFormSize")]
        public string[] FixedFormSize
        {
            // Returns the live array, not a copy, so writing to its elements changes this object.
            get { return m_FixedFormSize; }
            set { m_FixedFormSize = value; }
        }

        #region 内部メンバ
        private string[] m_FixedFormSize;


        #endregion
    }
}
