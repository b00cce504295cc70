/*
 * Carries the log settings for the common library: CommonLibrarySetting wraps a single LogInfo,
 * which holds an output flag, a target folder and a maximum count. Clone on the outer object
 * deep-copies by delegating to LogInfo.Clone. Equals likewise delegates to LogInfo.Equals after
 * matching null-ness, so the two classes must keep their field lists in step. CommonLibrarySetting
 * derives from DataModelsBase for its XML round trip; LogInfo does not.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// SequenceOtherALibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting class.
    /// </summary>
    public class CommonLibrarySetting : DataModelsBase
    {

        private LogInfo m_LogInfo;
        /// <summary>
        /// ログ設定情報
        /// </summary>
        public LogInfo LogInfo
        {
            get { return m_LogInfo; }
            set { m_LogInfo = value; }
        }



        /// <summary>
        /// CommonLibrarySetting class constructor.
        /// </summary>
        public CommonLibrarySetting()
        {
            // Explicitly null, the same as the field default, so a fresh setting has no log
            // configuration and Clone keeps it null.
            m_LogInfo = null;
        }




        /// <summary>
        /// XmlSerialize method
        /// </summary>
        /// <returns>string</returns>
        public string XmlSerialize()
        {
            return (base.XmlSerialize());
        }


        /// <summary>
        /// XmlDeserialize method
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>CommonLibrarySetting</returns>
        public CommonLibrarySetting XmlDeserialize(string s)
        {
            // The cast through object throws InvalidCastException at run time unless the base
            // returns a CommonLibrarySetting or null.
            return ((CommonLibrarySetting)(object)base.XmlDeserialize(s));
        }


        /// <summary>
        /// Clone method
        /// </summary>
        /// <returns>CommonLibrarySetting</returns>
        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting wkObj = new CommonLibrarySetting();

            // Skipping the null case keeps the clone's LogInfo null, matching the constructor, so
            // Equals between the original and the clone stays true.
            if (m_LogInfo != null)
            {
                wkObj.LogInfo = m_LogInfo.Clone();
            }

            return (wkObj);

        }

        /// <summary>
        /// Equals メソッド
        /// オブジェクトが自身オブジェクトに等しいかどうかを確認する
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>オブジェクトが自身オブジェクトに等しい場合は true、それ以外の場合は false</returns>
        public bool Equals(CommonLibrarySetting obj)
        {
            if (obj != null)
            {
                // Two null LogInfo values count as equal; a null on one side only is unequal.
                if (this.m_LogInfo == null && obj.LogInfo != null || this.m_LogInfo != null && obj.LogInfo == null)
                {
                    return false;
                }
                else if (this.m_LogInfo != null && obj.LogInfo != null && !obj.LogInfo.Equals(this.m_LogInfo))
                {
                    return false;
                }

                return true;
            }

            return false;
        }


    }


    /// <summary>
    /// SequenceOtherALibrary.IF.CommonLibrarySettingNS.LogInfo class.
    /// </summary>
    public class LogInfo
    {

        /// <summary>
        /// A plain int with no range check; a new LogInfo starts at 0.
        /// </summary>
        private int m_OutputType;
        /// <summary>
        /// ログの出力が有効であるかの指定
        /// </summary>
        public int OutputType
        {
            get { return m_OutputType; }
            set { m_OutputType = value; }
        }

        private string m_OutputFolder;
        /// <summary>
        /// ログ格納先フォルダ
        /// </summary>
        public string OutputFolder
        {
            get { return m_OutputFolder; }
            set { m_OutputFolder = value; }
        }

        private int m_MaxSize;
        /// <summary>
        /// ログの最大世代数指定
        /// </summary>
        public int MaxSize
        {
            get { return m_MaxSize; }
            set { m_MaxSize = value; }
        }


        /// <summary>
        /// LogInfo class constructor.
        /// </summary>
        public LogInfo()
        {
            // Only MaxSize gets a non-zero default. A fresh LogInfo therefore has OutputType 0,
            // OutputFolder null and MaxSize 10, and two fresh instances compare equal.
            m_MaxSize = 10;

        }


        /// <summary>
        /// Clone method
        /// </summary>
        /// <returns>LogInfo</returns>
        public LogInfo Clone()
        {
            LogInfo wkObj = new LogInfo();
            // The copies go through the public setters, which only assign, so the clone matches
            // the source on all three fields.
            wkObj.OutputType = this.m_OutputType;
            wkObj.OutputFolder = this.m_OutputFolder;
            wkObj.MaxSize = this.m_MaxSize;

            return (wkObj);

        }

        /// <summary>
        /// Equals メソッド
        /// オブジェクトが自身オブジェクトに等しいかどうかを確認する
        /// </summary>
        /// <param name="obj">比較するオブジェクト</param>
        /// <returns>オブジェクトが自身オブジェクトに等しい場合は true、それ以外の場合は false</returns>
        public bool Equals(LogInfo obj)
        {
            if (obj != null)
            {
                // The checks run in field order and stop at the first difference. OutputFolder
                // uses an ordinal, case-sensitive comparison, so "Logs" and "logs" differ.
                if (!(obj.OutputType.Equals(this.m_OutputType))) { return false; }

                if (this.m_OutputFolder == null && obj.OutputFolder != null || this.m_OutputFolder != null && obj.OutputFolder == null)
                {
                    return false;
                }
                else if (this.m_OutputFolder != null && obj.OutputFolder != null && !obj.OutputFolder.Equals(this.m_OutputFolder))
                {
                    return false;
                }

                if (!(obj.MaxSize.Equals(this.m_MaxSize))) { return false; }

                return true;
            }

            return false;
        }
    } //public class LogInfo


}
