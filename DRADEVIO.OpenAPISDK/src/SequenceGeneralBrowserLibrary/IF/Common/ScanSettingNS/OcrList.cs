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
        /// 指定したOcrList型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のOcrList型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(OcrList obj)
        {
            // Two null details count as equal, and a null on one side only gives false.
            if (obj == null)
            {
                return false;
            }
            if (this.m_OcrSettingDetails == null || obj.OcrSettingDetails == null)
            {
                return this.m_OcrSettingDetails == obj.OcrSettingDetails;
            }
            return obj.OcrSettingDetails.Equals(this.m_OcrSettingDetails);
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
