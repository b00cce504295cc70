/*
 * Keeps an ordered list of encryption level strings that XmlSerializer can read and write, with
 * methods to copy it, compare it and grow or shrink it. The only state is the private array. Add
 * and RemoveAt never resize it in place; each builds a new array and swaps it in, so an array
 * reference obtained earlier through EncryptionLevel keeps its old contents. A null array and an
 * empty array are separate states: ArraySize reports "0" for both, but Equals treats them as
 * unequal. EncryptionLevelSelectionItem copies and compares this list through Clone and Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 暗号強度一覧
    /// </summary>
    public class EncryptionLevelList
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelList()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public EncryptionLevelList Clone()
        {
            // A null source array stays null in the copy and does not become empty, so Equals
            // between the original and the copy still returns true.
            EncryptionLevelList obj = new EncryptionLevelList();
            if (this.m_EncryptionLevel != null)
            {
                // The copy gets its own array, so assigning an element through one object's
                // EncryptionLevel does not reach the other. The element strings themselves are
                // shared, which cannot leak later edits because strings are immutable.
                obj.EncryptionLevel = new string[this.m_EncryptionLevel.Length];
                for (int index0 = 0; index0 < this.m_EncryptionLevel.Length; index0++)
                {
                    obj.EncryptionLevel[index0] = this.m_EncryptionLevel[index0];
                }
            }
            return obj;
        }

        /// <summary>
        /// 指定したEncryptionLevelList型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のEncryptionLevelList型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(EncryptionLevelList obj)
        {
            // Returns false for a null argument. Otherwise it compares the null state of the
            // arrays, then their lengths, then each element, and returns at the first difference.
            if (obj != null)
            {
                if (obj != null)
                {
                    // Exactly one side null is a mismatch, so a null array never equals an empty
                    // array.
                    if ((this.m_EncryptionLevel == null && obj.EncryptionLevel != null) || (this.m_EncryptionLevel != null && obj.EncryptionLevel == null))
                    {
                        return false;
                    }

                    if ((this.m_EncryptionLevel != null) && (obj.EncryptionLevel != null))
                    {
                        // The length check comes first so that the loop below cannot index past
                        // the end of the argument's array.
                        if (this.m_EncryptionLevel.Length != obj.EncryptionLevel.Length)
                        {
                            return false;
                        }
                        for (int indexMember0 = 0; indexMember0 < this.m_EncryptionLevel.Length; indexMember0++)
                        {
                            // A null element matches only a null element at the same index. Order
                            // matters, so ["a","b"] and ["b","a"] are unequal.
                            if ((this.m_EncryptionLevel[indexMember0] == null && obj.EncryptionLevel[indexMember0] != null) || (this.m_EncryptionLevel[indexMember0] != null && obj.EncryptionLevel[indexMember0] == null))
                            {
                                return false;
                            }
                            if (this.m_EncryptionLevel[indexMember0] != null && obj.EncryptionLevel[indexMember0] != null)
                            {
                                // string.Equals compares ordinally and is case-sensitive.
                                if (!obj.EncryptionLevel[indexMember0].Equals(this.m_EncryptionLevel[indexMember0]))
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
                // Reached when both arrays are null or when every element matched.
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
            // A null array first becomes an empty one, so the first Add on a new object returns 0.
            if (this.m_EncryptionLevel == null)
            {
                this.m_EncryptionLevel = new string[0];
            }
            // Example: with ["a","b"], a new array of length 3 is made, indexes 0 and 1 are
            // copied, and index 2 gets the target, so the method returns 2.
            string[] temp0 = new string[this.m_EncryptionLevel.Length + 1];
            for (int i0 = 0; i0 < this.m_EncryptionLevel.Length; i0++)
            {
                // Skipping null entries still leaves them null in the new array, because a new
                // string array starts filled with nulls, so every index keeps its position.
                if (this.m_EncryptionLevel[i0] != null)
                {
                    temp0[i0] = this.m_EncryptionLevel[i0];
                }
            }
            // The target is stored as given, and a null target adds a null entry.
            temp0[this.m_EncryptionLevel.Length] = target;
            this.m_EncryptionLevel = temp0;
            return this.m_EncryptionLevel.Length - 1;
        }

        /// <summary>
        /// 指定した場所の内容を削除する。
        /// </summary>
        /// <param name="target">削除する行</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index that is negative or not less than the length, makes the
            // call do nothing and throw nothing.
            if (this.m_EncryptionLevel == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_EncryptionLevel.Length)
            {
                return;
            }
            int cnt0 = 0;
            // Example: removing index 1 from ["a","b","c"] builds a length-2 array. Index 0 goes
            // to slot 0, index 1 is skipped, and index 2 goes to slot 1, giving ["a","c"].
            // Removing the only element leaves an empty array, not null.
            string[] temp1 = new string[this.m_EncryptionLevel.Length - 1];
            for (int i1 = 0; i1 < this.m_EncryptionLevel.Length; i1++)
            {
                if (target == i1)
                {
                    continue;
                }
                if (this.m_EncryptionLevel[i1] != null)
                {
                    if (cnt0 < temp1.Length) { temp1[cnt0] = this.m_EncryptionLevel[i1]; }
                }
                // The counter advances for null entries too, so nulls keep their place relative to
                // the other elements.
                cnt0++;
            }
            this.m_EncryptionLevel = temp1;
        }

        /// <summary>
        /// 配列のサイズを文字列で返却する（シリアライズ用途）
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is worked out from the array on each read, so it cannot fall out of
                // step with the array.
                if (this.m_EncryptionLevel == null)
                {
                    return "0";
                }
                return this.m_EncryptionLevel.Length.ToString();
            }
            // XmlSerializer writes only public properties that have both a getter and a setter.
            // The empty setter lets the count appear in the output, and any value read back from
            // XML is discarded.
            set { }
        }

        /// <summary>
        /// 暗号強度アイテム
        /// </summary>
        [System.Xml.Serialization.XmlElement("EncryptionLevel")]
        public string[] EncryptionLevel
        {
            // Returns the live array, not a copy, so writing to its elements changes this object
            // directly.
            get { return m_EncryptionLevel; }
            set { m_EncryptionLevel = value; }
        }

        #region 内部メンバ
        private string[] m_EncryptionLevel;


        #endregion
    }
}
