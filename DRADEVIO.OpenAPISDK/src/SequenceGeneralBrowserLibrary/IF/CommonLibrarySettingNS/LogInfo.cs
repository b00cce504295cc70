/*
 * Holds three log settings: an integer output type, an output folder path and an integer maximum
 * size. Clone copies all three and Equals compares all three. MaxSize starts at 10, while
 * OutputType starts at 0 and OutputFolder at null, so two new instances are equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// ログ情報
    /// </summary>
    public class LogInfo
    {
        /// <summary>
        /// ログ出力タイプ
        /// </summary>
        private int m_OutputType;

        /// <summary>
        /// ログ出力先
        /// </summary>
        private string m_OutputFolder;

        /// <summary>
        /// ログMaxサイズ
        /// </summary>
        private int m_MaxSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogInfo()
        {
            // Only MaxSize gets a starting value other than the default; the other two fields keep
            // their language defaults.
            m_MaxSize = 10;
        }

        /// <summary>
        /// クローンを作成
        /// </summary>
        public LogInfo Clone()
        {
            LogInfo copy = new LogInfo();
            // Each field is an int or a string, so this plain copy is fully independent of the
            // original.
            copy.OutputType = this.m_OutputType;
            copy.OutputFolder = this.m_OutputFolder;
            copy.MaxSize = this.m_MaxSize;
            return copy;
        }

        /// <summary>
        /// クローンと比較
        /// </summary>
        public bool Equals(LogInfo obj)
        {
            if (obj != null)
            {
                // Checks run as OutputType, then OutputFolder, then MaxSize, and the first
                // difference returns false.
                if (!obj.OutputType.Equals(this.m_OutputType))
                {
                    return false;
                }
                else if (this.m_OutputFolder == null && obj.OutputFolder != null || this.m_OutputFolder != null && obj.OutputFolder == null)
                {
                    // A null OutputFolder never matches a non-null one, even an empty path.
                    return false;
                }
                else
                {
                    if (this.m_OutputFolder != null && obj.OutputFolder != null)
                    {
                        // Paths are compared ordinally and case-sensitively. A different letter
                        // case or a trailing separator makes two settings unequal.
                        if (!obj.OutputFolder.Equals(this.m_OutputFolder))
                        {
                            return false;
                        }
                    }
                    if (!obj.MaxSize.Equals(this.m_MaxSize))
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

        /// <summary>
        /// OutputType プロパティ：ログ出力タイプ
        /// </summary>
        public int OutputType
        {
            get { return m_OutputType; }
            set { m_OutputType = value; }
        }

        /// <summary>
        /// OutputFolder プロパティ：ログ出力先
        /// </summary>
        public string OutputFolder
        {
            get { return m_OutputFolder; }
            set { m_OutputFolder = value; }
        }

        /// <summary>
        /// MaxSize プロパティ：ログMaxサイズ
        /// </summary>
        public int MaxSize
        {
            get { return m_MaxSize; }
            // There is no range check, so zero or negative sizes are stored as given.
            set { m_MaxSize = value; }
        }
    }

}
