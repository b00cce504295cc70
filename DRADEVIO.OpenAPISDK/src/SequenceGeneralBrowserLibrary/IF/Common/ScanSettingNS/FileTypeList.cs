/*
 * Holds an ordered string array that XmlSerializer writes as repeated FileType elements with no
 * wrapper element. It also offers copy, comparison, append and remove-by-index helpers over that
 * array. Add and RemoveAt never resize in place: each builds a new array and swaps it into
 * m_FileType. An array read earlier through FileType therefore keeps showing the old contents.
 * ArraySize reports the current length as text and ignores writes.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// FileType（ファイル形式リスト）情報設定クラスです
    /// </summary>
    public class FileTypeList
    {

        /// <summary>
    	/// プロパティ
    	/// </summary>
        private string[] m_FileType;

        public FileTypeList()
        {
        }

    #region Publicメソッド

        /// <summary>
        /// FileType（ファイル形式リスト）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public FileTypeList Clone()
        {
            // The copy gets a fresh array of the same length, so a later Add or RemoveAt on either
            // object leaves the other untouched. The string instances are shared, and being
            // immutable they can't be changed through either object. A null source array stays
            // null in the copy.
            FileTypeList ret = new FileTypeList();
            if (this.m_FileType != null)
            {
                ret.FileType = new string[this.m_FileType.Length];
                for (int i = 0; i < this.m_FileType.Length; i++)
                {
                    ret.FileType[i] = this.m_FileType[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のFileType（ファイル形式リスト）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(FileTypeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Exactly one side null means unequal. Both null skips the element loop and
                    // ends in true, while null and a zero-length array count as different even
                    // though ArraySize reports "0" for both.
                    if (((m_FileType == null && obj.FileType != null) || (m_FileType != null && obj.FileType == null)))
                    {
                        return false;
                    } 

                    if (m_FileType != null && obj.FileType != null)
                    {
                        // Lengths are checked first so the loop can index obj.FileType with the
                        // same i. Elements are compared with string.Equals, which is ordinal and
                        // case-sensitive, and two null slots count as equal.
                        if (m_FileType.Length != obj.FileType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_FileType.Length; i++)
                        {
                            if (((m_FileType[i] == null && obj.FileType[i] != null) || (m_FileType[i] != null && obj.FileType[i] == null)))
                            {
                                return false;
                            } 

                            if (m_FileType[i] != null && obj.FileType[i] != null)
                            {
                                if (!obj.FileType[i].Equals(this.m_FileType[i]))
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
            if (this.m_FileType == null)
            {
                // Replacing null with an empty array lets the copy below run zero times, so the
                // first Add yields length 1 and returns 0.
                this.m_FileType = new string[0];
            }
            // The array grows by exactly one. For example, with ["A","B"], tmp has length 3,
            // target lands at index 2 and 2 is returned. A null target is stored as given.
            string[] tmp = new string[this.m_FileType.Length + 1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                if (m_FileType[i] != null)
                {
                    tmp[i] = m_FileType[i];
                }
            }
            tmp[this.m_FileType.Length] = target;
            this.m_FileType = tmp;
            return this.m_FileType.Length - 1;
        }

        /// <summary>
        /// 配列操作メソッド(RemoveAt)
        /// </summary>
        /// <param name="target">削除要素番号</param>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0..Length-1 returns with no change and no
            // exception, so the caller gets no signal either way.
            if (this.m_FileType == null)
            {
                return;
            }
            else if (target < 0 || target >= this.m_FileType.Length)
            {
                return;
            }
            // cnt is the write position in tmp and advances for every kept slot, null or not.
            // Removing index 1 from ["A","B","C"] copies A to 0 and C to 1. Removing the only
            // element leaves an empty array, not null.
            int cnt = 0;
            string[] tmp = new string[this.m_FileType.Length - 1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                if (target != i)
                {
                    if (m_FileType[i] != null)
                    {
                        if (cnt < tmp.Length)
                        {
                            tmp[cnt] = m_FileType[i];
                        }
                    }
                    cnt++;
                }
            }
            this.m_FileType = tmp;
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
                if (m_FileType == null)
                {
                    return "0";
                }
                else
                {
                    return m_FileType.Length.ToString();
                }
            }
            // The public setter is what lets XmlSerializer include this property. Any value
            // assigned, including one read from XML, is discarded.
            set { }
        }
    	/// <summary>
    	/// プロパティ
    	/// </summary>
        [XmlElement("FileType")]
        public string[] FileType
        {
            // The getter hands out the live array, so element writes through it change this
            // object. The setter keeps the caller's array without copying.
            get { return this.m_FileType; }
            set { this.m_FileType = value; }
        }


    #endregion

    }
}
