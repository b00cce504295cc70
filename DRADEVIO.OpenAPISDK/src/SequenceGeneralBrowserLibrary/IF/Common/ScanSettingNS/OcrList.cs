using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// OCR一覧
    /// </summary>
    public class OcrList
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OcrList()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public OcrList Clone()
        {
            // The details object is copied through its own Clone. A null value stays null in the
            // copy.
            OcrList obj = new OcrList();
            if (this.m_OcrSettingDetails != null)
            {
                obj.OcrSettingDetails = this.m_OcrSettingDetails.Clone();
            }
            return obj;
        }

        /// <summary>
        /// OCR設定値
        /// </summary>
        [System.Xml.Serialization.XmlElement("OcrSettingDetails")]
        public OcrSettingDetails OcrSettingDetails
        {
            get { return m_OcrSettingDetails; }
            set { m_OcrSettingDetails = value; }
        }

        #region 内部メンバ
        private OcrSettingDetails m_OcrSettingDetails;


        #endregion
    }
}
