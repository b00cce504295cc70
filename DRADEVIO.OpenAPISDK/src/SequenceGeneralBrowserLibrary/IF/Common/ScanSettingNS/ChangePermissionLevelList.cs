/*
 * Keeps the permission levels that are allowed to change a setting, as a plain string array that
 * grows or shrinks by one on each Add or RemoveAt, reallocating every time. The array may be null
 * or empty; ArraySize reports "0" for both, but Equals treats them as different. The array
 * property carries XmlElement, so XmlSerializer writes each level as a repeated
 * ChangePermissionLevel element with no wrapping element.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ChangePermissionLevelList
    {
        private string[] m_ChangePermissionLevel;   // ChangePermissionLevelを操作する

        public ChangePermissionLevelList()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ChangePermissionLevelList Clone()
        {
            // A fresh array of the same length is filled, so later Add or RemoveAt on the copy
            // leaves this list alone; the strings are shared, which is harmless because strings
            // cannot change.
            ChangePermissionLevelList res = new ChangePermissionLevelList();
            if (this.m_ChangePermissionLevel != null)
            {
                res.ChangePermissionLevel = new string[this.m_ChangePermissionLevel.Length];
                for (int loopIndex = 0; loopIndex < this.m_ChangePermissionLevel.Length; loopIndex++)
                {
                    res.ChangePermissionLevel[loopIndex] = this.m_ChangePermissionLevel[loopIndex];
                }
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(ChangePermissionLevelList obj)
        {
            // A null argument returns false. The arrays must have the same length and then match
            // position by position, with null entries matching only null and strings compared
            // ordinal and case-sensitive. For example [A, B] against [A, B] returns true, but [A,
            // B] against [B, A] fails at index 0.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_ChangePermissionLevel == null) && (obj.ChangePermissionLevel != null)) return false;
                    if ((this.m_ChangePermissionLevel != null) && (obj.ChangePermissionLevel == null)) return false;
                    if ((this.m_ChangePermissionLevel != null) && (obj.ChangePermissionLevel != null))
                    {
                        if (this.m_ChangePermissionLevel.Length != obj.ChangePermissionLevel.Length) return false;
                        for (int loopIndex = 0; loopIndex < this.m_ChangePermissionLevel.Length; loopIndex++)
                        {
                            if (this.m_ChangePermissionLevel[loopIndex] == null && obj.ChangePermissionLevel[loopIndex] != null) return false;
                            if (this.m_ChangePermissionLevel[loopIndex] != null && obj.ChangePermissionLevel[loopIndex] == null) return false;
                            if (this.m_ChangePermissionLevel[loopIndex] != null && obj.ChangePermissionLevel[loopIndex] != null)
                            {
                                if (!obj.ChangePermissionLevel[loopIndex].Equals(this.m_ChangePermissionLevel[loopIndex])) return false;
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
                // The count comes from the array and is returned as a decimal string.
                if (this.m_ChangePermissionLevel == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_ChangePermissionLevel.Length.ToString();
                }
            }
            // Any assigned value is thrown away, so setting ArraySize never resizes the list;
            // because the property has a public setter, XmlSerializer can write it out, and
            // reading it back changes nothing.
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
            if (this.m_ChangePermissionLevel == null)
            {
                this.m_ChangePermissionLevel = new string[0];
            }
            // Example: with three levels the new array has length 4, indexes 0 to 2 are copied,
            // the target goes to index 3 and 3 is returned. Adding the same value twice keeps both
            // entries, and a null target becomes a null entry.
            string[] keep = new string[this.m_ChangePermissionLevel.Length + 1];
            for (int loopIndex = 0; loopIndex < this.m_ChangePermissionLevel.Length; loopIndex++)
            {
                if (this.m_ChangePermissionLevel[loopIndex] != null)
                {
                    keep[loopIndex] = this.m_ChangePermissionLevel[loopIndex];
                }
            }
            keep[this.m_ChangePermissionLevel.Length] = target;
            this.m_ChangePermissionLevel = keep;
            return this.m_ChangePermissionLevel.Length - 1;
        }


        /// <summary>
        /// 対象の要素を削除します
        /// </summary>
        /// <param name="target">削除対象の添字番号</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index below 0 or at or past Length, returns without change and
            // without an error.
            if (this.m_ChangePermissionLevel == null)
            {
                return;
            }
            else
            {
                if (target < 0 || target >= this.m_ChangePermissionLevel.Length)
                {
                    return;
                }
                else
                {
                    // count is the next slot in the array that is one shorter. Example: removing
                    // index 0 from [A, B] skips A and writes B to slot 0, giving [B]. Removing the
                    // last remaining element leaves an empty array rather than null.
                    int count = 0;
                    string[] keep = new string[this.m_ChangePermissionLevel.Length - 1];
                    for (int loopIndex = 0; loopIndex < this.m_ChangePermissionLevel.Length; loopIndex++)
                    {
                        if (target != loopIndex)
                        {
                            if (this.m_ChangePermissionLevel[loopIndex] != null)
                            {
                                if (count < keep.Length)
                                {
                                    keep[count] = this.m_ChangePermissionLevel[loopIndex];
                                }
                            }
                            count++;
                        }
                    }
                    this.m_ChangePermissionLevel = keep;
                }
            }
        }

        /// <summary>
        /// 変更を許可される権限レベル一覧を取得/設定する。
        /// </summary>
        [XmlElement("ChangePermissionLevel")]
        public string[] ChangePermissionLevel
        {
            // The getter returns the internal array and the setter keeps the caller's array as is,
            // so changes to its elements from outside show up in this list.
            get { return m_ChangePermissionLevel; }
            set { this.m_ChangePermissionLevel = value; }
        }

    }
}
