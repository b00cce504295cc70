/*
 * Wraps an optional LogInfo in a model derived from DataModelsBase, so it can be turned into XML
 * text and read back through the base class. XmlDeserialize and Clone are declared with new, so
 * they run only when called through a CommonLibrarySetting reference. A call typed as
 * DataModelsBase gets the base members instead. Clone and Equals hand the nested work to LogInfo's
 * own Clone and Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// 共通ライブラリ設定
    /// </summary>
    public class CommonLibrarySetting : DataModelsBase
    {
        /// <summary>
        /// ログ情報
        /// </summary>
        private LogInfo m_LogInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommonLibrarySetting()
        {
            // Null means no log settings, and Clone and Equals both accept that state.
            m_LogInfo = null;
        }

        /// <summary>
        /// Xmlシリアライズ
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlデシリアライズ
        /// </summary>
        public new CommonLibrarySetting XmlDeserialize(string s)
        {
            // The base result is cast, so this throws InvalidCastException if the base returns an
            // object of another type.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone 
        /// </summary>
        public new CommonLibrarySetting Clone()
        {
            CommonLibrarySetting copy = new CommonLibrarySetting();
            // ログ情報
            if (this.m_LogInfo != null)
            {
                // LogInfo.Clone copies all three log fields, so the copy shares no LogInfo with
                // this instance.
                copy.LogInfo = this.m_LogInfo.Clone();
            }
            return copy;
        }

        /// <summary>
        /// Equals
        /// </summary>
        public bool Equals(CommonLibrarySetting obj)
        {
            if (obj != null)
            {
                // ログ情報
                if (this.m_LogInfo == null && obj.LogInfo != null || this.m_LogInfo != null && obj.LogInfo == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_LogInfo != null && obj.LogInfo != null)
                    {
                        // Two settings whose LogInfo is null on both sides are equal. Otherwise
                        // LogInfo.Equals decides.
                        if (!obj.LogInfo.Equals(this.m_LogInfo))
                        {
                            return false;
                        }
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
        /// ログ情報
        /// </summary>
        public LogInfo LogInfo
        {
            get { return this.m_LogInfo; }
            set { this.m_LogInfo = value; }
        }
    }
}
