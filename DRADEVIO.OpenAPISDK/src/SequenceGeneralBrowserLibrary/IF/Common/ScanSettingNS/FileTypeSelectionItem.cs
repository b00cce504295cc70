/*
 * Wraps an optional FileTypeList so it can sit as one child of a file-type setting. Clone and
 * Equals add null handling and otherwise pass straight down to the list's own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// FileType（ファイル形式項目）情報設定クラスです
    /// </summary>
    public class FileTypeSelectionItem
    {
        /// <summary>
    	/// プロパティ
    	/// </summary>
        private FileTypeList m_FileTypeList;

        public FileTypeSelectionItem()
        {
            this.m_FileTypeList = null;
        }

    #region Publicメソッド

        /// <summary>
        /// FileType（ファイル形式項目）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public FileTypeSelectionItem Clone()
        {
            FileTypeSelectionItem ret = new FileTypeSelectionItem();
            if (this.m_FileTypeList != null)
            {
                // FileTypeList.Clone gives the copy its own array, so editing the copy's entries
                // doesn't reach this item.
                ret.FileTypeList = this.m_FileTypeList.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のFileType（ファイル形式項目）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(FileTypeSelectionItem obj)
        {
            if (obj != null)
            {
                // A null list and a list with no entries are unequal here. Two lists whose arrays
                // are both null compare equal through FileTypeList.Equals.
                if (((m_FileTypeList == null && obj.FileTypeList != null) || (m_FileTypeList != null && obj.FileTypeList == null)))
                {
                    return false;
                } 

                if (m_FileTypeList != null && obj.FileTypeList != null)
                {
                    if (!obj.FileTypeList.Equals(this.m_FileTypeList))
                    {
                        return false;
                    }
                }


                return true;
            }
            else
            {
                return false;
            }
        }

    #endregion

    #region プロパティ

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public FileTypeList FileTypeList
        {
            get { return this.m_FileTypeList; }
            // The setter shares the given list, so use Clone when an independent copy is needed.
            set { this.m_FileTypeList = value; }
        }


    #endregion

    }
}
