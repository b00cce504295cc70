using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// FileTypeSelectionItem
    /// </summary>
    public class FileTypeSelectionItem
    {
        private FileTypeList m_FileTypeList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileTypeSelectionItem()
        {
            m_FileTypeList = null;
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public FileTypeSelectionItem Clone()
        {
            // The list is deep-cloned, so the copy and the source never share a FileTypeList.
            FileTypeSelectionItem obj = new FileTypeSelectionItem();
            if (this.m_FileTypeList != null)
                obj.FileTypeList = this.m_FileTypeList.Clone();
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">FileTypeSelectionItem object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(FileTypeSelectionItem obj)
        {
            if (obj == null)
            { 
                return false;
            }
            // Null matches only null; a missing list differs from an empty one.
            if (this.m_FileTypeList == null && obj.FileTypeList != null || this.m_FileTypeList != null && obj.FileTypeList == null)
            {
                return false;
            }
            if (this.m_FileTypeList != null && obj.FileTypeList != null)
            {
                if (!obj.FileTypeList.Equals(this.m_FileTypeList))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// FileTypeList property
        /// </summary>
        public FileTypeList FileTypeList
        {
            get
            {
                return m_FileTypeList;
            }
            set
            {
                m_FileTypeList = value;
            }
        }
    }
}
