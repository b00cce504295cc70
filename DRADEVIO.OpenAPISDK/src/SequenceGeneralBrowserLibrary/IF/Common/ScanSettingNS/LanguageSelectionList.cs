/*
 * Keeps an ordered list of language strings that XmlSerializer writes as repeated
 * LanguageSelection elements, with methods to copy it, compare it and add or remove entries. The
 * private array is the only state. Add and RemoveAt each build a new array and swap it in, so an
 * array reference obtained earlier keeps its previous contents. Null and an empty array are
 * different states: ArraySize reports "0" for both, but Equals calls them unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 言語種別一覧
    /// </summary>
    public class LanguageSelectionList
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LanguageSelectionList()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public LanguageSelectionList Clone()
        {
            // A null array stays null in the copy instead of becoming empty, so the copy compares
            // equal to the original.
            LanguageSelectionList obj = new LanguageSelectionList();
            if (this.m_LanguageSelection != null)
            {
                // A separate array is made, so assigning an element through one object's
                // LanguageSelection does not affect the other. The element strings are shared,
                // which is harmless because they are immutable.
                obj.LanguageSelection = new string[this.m_LanguageSelection.Length];
                for (int index0 = 0; index0 < this.m_LanguageSelection.Length; index0++)
                {
                    obj.LanguageSelection[index0] = this.m_LanguageSelection[index0];
                }
            }
            return obj;
        }

        /// <summary>
        /// 指定したLanguageSelectionList型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のLanguageSelectionList型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(LanguageSelectionList obj)
        {
            // Returns false for a null argument. Otherwise it checks the null state of the arrays,
            // then their lengths, then each element, and returns at the first difference.
            if (obj != null)
            {
                if (obj != null)
                {
                    // Exactly one null array is a mismatch, so null is never equal to an empty
                    // array.
                    if ((this.m_LanguageSelection == null && obj.LanguageSelection != null) || (this.m_LanguageSelection != null && obj.LanguageSelection == null))
                    {
                        return false;
                    }

                    if ((this.m_LanguageSelection != null) && (obj.LanguageSelection != null))
                    {
                        // Checking the length first ensures that the loop stays within the bounds
                        // of both arrays.
                        if (this.m_LanguageSelection.Length != obj.LanguageSelection.Length)
                        {
                            return false;
                        }
                        for (int indexMember0 = 0; indexMember0 < this.m_LanguageSelection.Length; indexMember0++)
                        {
                            // A null element matches only a null element at the same index, and
                            // order counts: ["en","ja"] and ["ja","en"] are unequal.
                            if ((this.m_LanguageSelection[indexMember0] == null && obj.LanguageSelection[indexMember0] != null) || (this.m_LanguageSelection[indexMember0] != null && obj.LanguageSelection[indexMember0] == null))
                            {
                                return false;
                            }
                            if (this.m_LanguageSelection[indexMember0] != null && obj.LanguageSelection[indexMember0] != null)
                            {
                                // Ordinal, case-sensitive, so "EN" and "en" are different entries.
                                if (!obj.LanguageSelection[indexMember0].Equals(this.m_LanguageSelection[indexMember0]))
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
            // A null array becomes empty first, so the first Add on a new object returns 0.
            if (this.m_LanguageSelection == null)
            {
                this.m_LanguageSelection = new string[0];
            }
            // Example: with ["en","ja"] a length-3 array is built, both entries are copied, and
            // the target lands at index 2, which is the value returned.
            string[] temp0 = new string[this.m_LanguageSelection.Length + 1];
            for (int i0 = 0; i0 < this.m_LanguageSelection.Length; i0++)
            {
                // Skipping nulls still leaves those slots null, because a new string array starts
                // filled with nulls, so every index keeps its position.
                if (this.m_LanguageSelection[i0] != null)
                {
                    temp0[i0] = this.m_LanguageSelection[i0];
                }
            }
            temp0[this.m_LanguageSelection.Length] = target;
            this.m_LanguageSelection = temp0;
            // Returns the index of the appended element, which is always the last one.
            return this.m_LanguageSelection.Length - 1;
        }

        /// <summary>
        /// 指定した場所の内容を削除する。
        /// </summary>
        /// <param name="target">削除する行</param>
        public void RemoveAt(int target)
        {
            // A null array, a negative index, or an index not less than the length makes the call
            // do nothing and throw nothing.
            if (this.m_LanguageSelection == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_LanguageSelection.Length)
            {
                return;
            }
            int cnt0 = 0;
            // Example: removing index 2 from ["en","ja","fr"] makes a length-2 array holding
            // ["en","ja"]. Removing the only element leaves an empty array, not null.
            string[] temp1 = new string[this.m_LanguageSelection.Length - 1];
            for (int i1 = 0; i1 < this.m_LanguageSelection.Length; i1++)
            {
                if (target == i1)
                {
                    continue;
                }
                if (this.m_LanguageSelection[i1] != null)
                {
                    if (cnt0 < temp1.Length) { temp1[cnt0] = this.m_LanguageSelection[i1]; }
                }
                // The counter advances for null entries too, so they keep their relative position
                // after the removal.
                cnt0++;
            }
            this.m_LanguageSelection = temp1;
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
                if (this.m_LanguageSelection == null)
                {
                    return "0";
                }
                return this.m_LanguageSelection.Length.ToString();
            }
            // XmlSerializer writes only public properties that have both a getter and a setter, so
            // this empty setter lets the count appear in the output. An incoming value is dropped.
            set { }
        }

        /// <summary>
        /// With XmlSerializer, XmlElement on an array writes each entry as a sibling
        /// LanguageSelection element with no wrapping element, and reads such repeated elements
        /// back into the array.
        /// </summary>
        [System.Xml.Serialization.XmlElement("LanguageSelection")]
        public string[] LanguageSelection
        {
            // Returns the live array, so writing to its elements changes this object directly.
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }

        #region 内部メンバ
        private string[] m_LanguageSelection;


        #endregion
    }
}
