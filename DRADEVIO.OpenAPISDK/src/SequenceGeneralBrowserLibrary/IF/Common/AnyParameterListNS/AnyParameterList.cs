/*
 * Holds an ordered list of strings in an array that starts out null. Add and RemoveAt never resize
 * in place. They copy into a fresh array and swap the field, so an array the AnyParameter getter
 * returned earlier keeps its old contents. Clone copies the array, Equals compares it slot by
 * slot, and ArraySize reports its length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.AnyParameterListNS
{
    /// <summary>
    /// アプリ拡張情報リスト
    /// </summary>
    public class AnyParameterList
    {
        /// <summary>
        /// アプリ独自拡張情報
        /// </summary>
        private string[] m_AnyParameter;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AnyParameterList()
        {
        }

        /// <summary>
        /// クローンを作成
        /// </summary>
        public AnyParameterList Clone()
        {
            // コピー先クラス生成
            AnyParameterList copy = new AnyParameterList();
            // アプリ独自拡張情報
            if (this.m_AnyParameter != null)
            {
                // A new array is made so that writing a slot on the copy does not reach this
                // instance. The strings themselves are shared, since strings cannot change.
                copy.AnyParameter = new string[this.m_AnyParameter.Length];
                for (int i = 0; i < this.m_AnyParameter.Length; i++)
                {
                    copy.AnyParameter[i] = this.m_AnyParameter[i];
                }
            }
            return copy;
        }

        /// <summary>
        /// クローンと比較
        /// </summary>
        public bool Equals(AnyParameterList obj)
        {
            if (obj != null)
            {
                // アプリ独自拡張情報
                if (obj != null)
                {
                    // A null array differs from every array, even an empty one. So a new list is
                    // not equal to one emptied by RemoveAt.
                    if (this.m_AnyParameter == null && obj.AnyParameter != null || this.m_AnyParameter != null && obj.AnyParameter == null)
                    {
                        return false;
                    }
                    if (this.m_AnyParameter != null && obj.AnyParameter != null)
                    {
                        if (!(this.m_AnyParameter.Length == obj.AnyParameter.Length))
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_AnyParameter.Length; i++)
                        {
                            // Slots are compared by position with string.Equals, which is ordinal
                            // and case-sensitive. Two null slots count as equal.
                            if (this.m_AnyParameter[i] == null && obj.AnyParameter[i] != null || this.m_AnyParameter[i] != null && obj.AnyParameter[i] == null)
                            {
                                return false;
                            }
                            if (this.m_AnyParameter[i] != null && obj.AnyParameter[i] != null)
                            {
                                if (!obj.AnyParameter[i].Equals(this.m_AnyParameter[i]))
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
        /// 配列へ要素追加
        /// </summary>
        public int Add(string target)
        {
            if (this.m_AnyParameter == null)
            {
                // A null array is treated as empty, so the first Add returns index 0.
                this.m_AnyParameter = new string[0];
            }
            string[] tempList = new string[this.m_AnyParameter.Length + 1];
            for (int i = 0; i < this.m_AnyParameter.Length; i++)
            {
                if (this.m_AnyParameter[i] != null)
                {
                    tempList[i] = this.m_AnyParameter[i];
                }
            }
            // The new value goes in the last slot. With two entries, the new array has length 3,
            // the value lands at index 2, and 2 is returned.
            tempList[this.m_AnyParameter.Length] = target;
            this.m_AnyParameter = tempList;
            return this.m_AnyParameter.Length - 1;
        }

        /// <summary>
        /// 配列要素削除
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_AnyParameter == null)
            {
                return;
            }
            // An index outside 0 to length minus 1 is ignored, and so is a null array; the caller
            // gets no signal either way.
            if (target < 0 || target >= this.m_AnyParameter.Length)
            {
                return;
            }
            int j = 0;
            // For [a, b, c] and target 1, j skips the removed slot and the result is [a, c].
            // Removing the only entry leaves an empty array, not null.
            string[] tempList = new string[this.m_AnyParameter.Length - 1];
            for (int i = 0; i < this.m_AnyParameter.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_AnyParameter[i] != null)
                    {
                        if (j < tempList.Length)
                        {
                            tempList[j] = this.m_AnyParameter[i];
                        }
                    }
                    j++;
                }
            }
            this.m_AnyParameter = tempList;
        }

        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            // Returns "0" for both a null and an empty array.
            get
            {
                if (this.m_AnyParameter == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_AnyParameter.Length.ToString();
                }
            }
            // The setter ignores its value, so the reported size always follows the array.
            set
            {
            }
        }

        /// <summary>
        /// アプリ独自拡張情報
        /// </summary>
        [XmlElement("AnyParameter")]
        public string[] AnyParameter
        {
            // Returns and stores the array itself, not a copy, so callers can edit its slots
            // directly.
            get { return this.m_AnyParameter; }
            set { this.m_AnyParameter = value; }
        }
    }
}
