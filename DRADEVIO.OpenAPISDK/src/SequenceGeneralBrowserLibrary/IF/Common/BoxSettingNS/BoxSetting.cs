/*
 * Pairs two optional identifiers, with a Clone that copies both and an Equals that compares both.
 * Equals checks BoxID before DocID. It returns false at the first field whose null state or
 * ordinal string value differs, and both null counts as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS
{
    /// <summary>
    /// Box設定
    /// </summary>
    public class BoxSetting
    {
        /// <summary>
        /// ボックスID
        /// </summary>
        private string m_BoxID;

        /// <summary>
        /// DocID
        /// </summary>
        private string m_DocID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BoxSetting()
        {
        }

        /// <summary>
        /// クローンを作成
        /// </summary>
        public BoxSetting Clone()
        {
            // コピー先クラス生成
            BoxSetting copy = new BoxSetting();
            // Both fields are strings, so copying references gives a copy that later property
            // changes on either object do not affect.
            copy.BoxID = this.m_BoxID;
            copy.DocID = this.m_DocID;
            return copy;
        }

        /// <summary>
        /// クローンと比較
        /// </summary>
        public bool Equals(BoxSetting obj)
        {
            // A null argument returns false rather than throwing.
            if (obj != null)
            {
                // Null and an empty string are distinct here. BoxID null on one side and "" on the
                // other is a mismatch.
                if (this.m_BoxID == null && obj.BoxID != null || this.m_BoxID != null && obj.BoxID == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_BoxID != null && obj.BoxID != null)
                    {
                        if (!obj.BoxID.Equals(this.m_BoxID))
                        {
                            return false;
                        }
                    }
                }
                // DocID is checked only after BoxID matched.
                if (this.m_DocID == null && obj.DocID != null || this.m_DocID != null && obj.DocID == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_DocID != null && obj.DocID != null)
                    {
                        if (!obj.DocID.Equals(this.m_DocID))
                        {
                            return false;
                        }
                    }
                }
                // Both fields matched, including when a field is null on both sides.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ボックスID
        /// </summary>
        public string BoxID
        {
            get { return this.m_BoxID; }
            set { this.m_BoxID = value; }
        }

        /// <summary>
        /// DocID
        /// </summary>
        public string DocID
        {
            get { return this.m_DocID; }
            set { this.m_DocID = value; }
        }
    }
}
