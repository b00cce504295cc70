/*
 * Holds the application's reply to a close-screen request and converts it to and from
 * ResCloseScreen. Besides the inherited processing result, it carries one flag,
 * DisplayErrorScreen, which starts false. Parse is virtual, so a subclass can extend how the
 * message is read.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    #region クラス定義

    /// <summary>
    ///              ExtCloseScreenのレスポンスメッセージのデータを格納するクラスです。
    /// <since>1.3</since>
    /// </summary>
    public class ScanSettingScreenCloseResponse: ScanDevResponse
    {
        #region メンバ変数

        /// <summary>エラー画面有無</summary>
        private bool m_DisplayErrorScreen;
        /// <summary>拡張データ</summary>
        private ResCloseScreen m_BaseObject;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              新しく生成されたインスタンスは、規定値で初期化されたデータを保持します。
        /// </summary>
        /// <since>1.3</since>
        public ScanSettingScreenCloseResponse()
        {
            // メンバの初期化
            m_MessageName = "DevResExtCloseScreen";
            // Because the flag defaults to false, ToResCloseScreen sends the off value unless the
            // application sets it.
            m_DisplayErrorScreen = false;
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        ///              オブジェクトをサブクラスのオブジェクトへ変換します。
        /// </summary>
        /// <returns>ResCloseScreenオブジェクト</returns>
        /// <since>1.3</since>
        public ResCloseScreen ToResCloseScreen()
        {
            // Unlike the screen reply, DisplayError is written whatever Result is, so a failed
            // result still carries the error-screen flag.
            ResCloseScreen resCloseScreen = new ResCloseScreen();

            // 処理結果
            resCloseScreen.Result = ToResult();

            // エラー画面有無
            resCloseScreen.DisplayError = OAPConvert.OFFON(m_DisplayErrorScreen);

            return resCloseScreen;
        }

        /// <summary>
        ///              サブクラスのオブジェクトからデータを抽出する。
        /// </summary>
        /// <param name="source">サブクラスのオブジェクト。</param>
        /// <exception cref="ArgumentNullException">sourceがnull参照である</exception>
        /// <since>1.3</since>
        public virtual void Parse(ResCloseScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 拡張データ
            m_BaseObject = source;

            // 処理結果
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
            // DisplayError is converted without a presence check, so a message that lacks it still
            // overwrites the flag with whatever OAPConvert.OFFON returns for that input.
            m_DisplayErrorScreen = OAPConvert.OFFON(source.DisplayError);
        }

        #endregion

        #region プロパティ


        /// <summary>
        ///              エラー画面有無を取得または設定します。
        /// </summary>
        /// 
        /// 
        /// <value>エラー画面有無を指定します。</value>
        /// <since>1.3</since>
        /// 
        /// 
        /// <returns>エラー画面有無を返します。</returns>
        /// <since>1.3</since>
        /// 
        public bool DisplayErrorScreen
        {
            get { return m_DisplayErrorScreen; }
            set { m_DisplayErrorScreen = value; }
        }


        /// <summary>
        ///              メッセージのクラスの実体を取得・設定する。
        /// </summary>
        /// <returns>メッセージのクラスの実体を返す。</returns>
        /// <since>1.3</since>
        /// 
        /// 
        /// <value>メッセージのクラスの実体を指定する。</value>
        /// <since>1.3</since>
        /// 
        public ResCloseScreen BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }

    #endregion

}
