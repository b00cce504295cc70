/*
 * Describes logging settings. CommonLibrarySetting wraps one optional LogInfo and adds an XML
 * round trip through DataModelsBase, while LogInfo holds an output type, an output folder and a
 * maximum size. Clone on the outer class calls LogInfo.Clone, so the copy gets its own LogInfo,
 * and Equals delegates to LogInfo.Equals after a null check. The new XmlSerialize and
 * XmlDeserialize hide the base methods and run only through a CommonLibrarySetting-typed
 * reference.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// CommonLibrarySetting
    /// </summary>
    public class CommonLibrarySetting : DataModelsBase
    {
        private LogInfo m_LogInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public CommonLibrarySetting()
        {
            // Matches the field's default; a fresh setting has no LogInfo, and both Clone and
            // Equals allow that.
            this.m_LogInfo = null;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <returns></returns>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public new CommonLibrarySetting XmlDeserialize(String s)
        {
            // The cast returns null for a null base result and throws InvalidCastException for an
            // object of another type.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }
        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting clone = new CommonLibrarySetting();
            // A null LogInfo stays null in the clone; otherwise the clone gets a separate LogInfo,
            // so changing its fields does not touch this one.
            if (this.m_LogInfo != null)
            {
                clone.LogInfo = this.m_LogInfo.Clone();
            }
            return clone;
        }
        /// <summary>
        /// オブジェクト比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(CommonLibrarySetting obj)
        {

            if (obj != null)
            {
                if ((this.m_LogInfo == null) && (obj.LogInfo != null)
                    || (this.m_LogInfo != null) && (obj.LogInfo == null))
                {
                    return false;
                }
                // Both operands are typed LogInfo, so the LogInfo.Equals(LogInfo) overload below
                // is chosen.
                if ((this.m_LogInfo != null) && (obj.LogInfo != null)
                    && !obj.LogInfo.Equals(this.m_LogInfo))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        #region プロパティ
        public LogInfo LogInfo
        {
            get { return this.m_LogInfo; }
            set { this.m_LogInfo = value; }
        }
        #endregion
    }

    /// <summary>
    /// LogInfo
    /// </summary>
    public class LogInfo : Object
    {
        private Int32 m_OutputType;
        private String m_OutputFolder;
        private Int32 m_MaxSize;

        /// <summary>
        /// Constructor
        /// </summary>
        public LogInfo() {
            // MaxSize starts at 10, OutputType at 0 and OutputFolder at null, so two freshly built
            // LogInfo objects compare equal.
            this.m_MaxSize = 10;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public LogInfo Clone()
        {
            // The constructor's default MaxSize is overwritten by the copied value a few lines
            // below.
            LogInfo clone = new LogInfo();
            clone.OutputType = m_OutputType;
            clone.OutputFolder = m_OutputFolder;
            clone.MaxSize = m_MaxSize;
            return clone;
        }
        /// <summary>
        /// オブジェクト比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public  bool Equals(LogInfo obj)
        {
            if (obj != null)
            {
                // Int32 values compare numerically. OutputType is checked first, so a difference
                // there returns false before the folder is looked at.
                if (!(obj.OutputType.Equals(this.m_OutputType)))
                {
                    return false;
                }
                // A one-sided null folder gives false; two null folders pass, and two set folders
                // are compared ordinally and case-sensitively.
                if (( this.m_OutputFolder == null && obj.OutputFolder != null)
                    ||( this.m_OutputFolder != null && obj.OutputFolder == null))
                {
                    return false;
                }
                if ((this.m_OutputFolder != null && obj.OutputFolder != null)
                    && !obj.OutputFolder.Equals(this.m_OutputFolder))
                {
                    return false;
                }
                // Checked last, so a MaxSize difference decides the result only when type and
                // folder already matched.
                if (!(obj.MaxSize.Equals(this.m_MaxSize)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        #region プロパティ
        public Int32 OutputType
        {
            get { return this.m_OutputType; }
            set { this.m_OutputType = value; }
        }
        public String OutputFolder
        {
            get { return this.m_OutputFolder; }
            set { this.m_OutputFolder = value; }
        }
        public Int32 MaxSize
        {
            get { return this.m_MaxSize; }
            set { this.m_MaxSize = value; }
        }
        #endregion
    }
}
