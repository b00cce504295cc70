/*
 * Represents the stored-data encryption setting and maps it to and from the Encription protocol
 * object. A fresh instance has encryption off and empty key and IV strings. The application sets
 * them through the properties, and ToEncription sends the key material only while encryption is
 * enabled.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    ///              保存データ暗号化を表します。
    /// </summary>
    /// <since>3.0</since>
    public class EncryptionSetting
    {
        #region メンバ変数
        /// <summary>保存データ暗号化</summary>
        private bool m_Enable;
        /// <summary>共通鍵</summary>
        private string m_Key;
        /// <summary>初期化ベクトル</summary>
        private string m_Iv;
        #endregion

        #region コンストラクタ
        /// <summary>
        ///              保存データ暗号化設定のインスタンスを新しく生成します。
        /// </summary>
        /// <returns>新しく生成されたインスタンスは、既定の値で初期化されたデータを保持します。</returns>
        /// <since>3.0</since>
        public EncryptionSetting()
        {
            m_Enable = false;
            m_Key = String.Empty;
            m_Iv = String.Empty;
        }
        #endregion

        #region Public関数
        /// <summary>
        ///              オブジェクトをEncriptionクラスのオブジェクトへ変換します。
        /// </summary>
        /// <since>3.0</since>
        public Encription ToEncription()
        {
            // Enable is always written through OAPConvert.ONOFF. Key and Iv stay unset on the
            // message when m_Enable is false, even if the properties hold values.
            Encription encription = new Encription();

            // 保存データ暗号化
            encription.Enable = OAPConvert.ONOFF(m_Enable);

            // 保存データ暗号化有りの時、暗号化情報を設定
            if (m_Enable)
            {
                // 共通鍵
                encription.Key = m_Key;

                // 初期化ベクトル
                encription.Iv = m_Iv;
            }

            return encription;

        }

        /// <summary>
        ///              Encriptionクラスのオブジェクトからデータを抽出します。
        /// </summary>
        /// <exception cref="ArgumentNullException">sourceがnullである場合</exception>
        /// <since>3.0</since>
        public void Parse(Encription source)
        {
            // After the null guard, all three values are overwritten. Key and Iv are copied
            // whatever Enable says, so a null Key or Iv on the source replaces the empty-string
            // defaults with null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 保存データ暗号化
            m_Enable = OAPConvert.ONOFF(source.Enable);

            // 共通鍵
            m_Key = source.Key;

            // 初期化ベクトル
            m_Iv = source.Iv;
        }

        #endregion
        #region プロパティ

        /// <summary>
        ///              保存データ暗号化を表すプロパティです。
        /// </summary>
        /// <since>3.0</since>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        ///              共通鍵を表すプロパティです。
        /// </summary>
        /// <since>3.0</since>
        public string Key
        {
            get { return m_Key; }
            set { m_Key = value; }
        }

        /// <summary>
        ///              初期化ベクトルを表すプロパティです。
        /// </summary>
        /// <since>3.0</since>
        public string Iv
        {
            get { return m_Iv; }
            set { m_Iv = value; }
        }
        #endregion
    }
}
