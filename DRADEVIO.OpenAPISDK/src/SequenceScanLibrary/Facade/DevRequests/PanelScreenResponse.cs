/*
 * Holds the application's reply to a screen request and converts it to and from the ResGetScreen
 * message. The payload is the panel screen, the input-check flag and the
 * login-from-authentication-device flag. The inherited processing result decides whether any of
 * them are written. A fresh instance already holds a message screen with placeholder text, so a
 * reply whose screen was never set still converts to a message screen instead of an empty one.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.FileExport;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    #region クラス定義

    /// <summary>
    ///              ExtGetScreenのレスポンスメッセージのデータを格納するクラスです。
    /// </summary>
    /// 
    /// 
    /// <since>1.3</since>
    /// 
    public class PanelScreenResponse: ScanDevResponse
    {
        #region メンバ変数

        /// <summary>パネル画面</summary>
        private PanelScreen m_PanelScreen;
        /// <summary>入力チェック</summary>
        private bool m_Validate;
        /// <summary>アプリケーションからの遷移認証状態</summary>
        private bool m_LoginFromAuthenticationDevice;
        /// <summary>拡張データ</summary>
        private ResGetScreen m_BaseObject;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              新しく生成されたインスタンスは、パネル画面が例外画面(メッセージ画面)に初期化されたデータを保持します。
        /// </summary>
        /// <since>1.3</since>
        /// 
        public PanelScreenResponse()
        {
            // メンバの初期化
            m_MessageName = "DevResExtGetScreen";
            // The default screen is a MessageScreen whose text asks the application to set
            // PanelScreen. ToResGetScreen sends it when Result is true and no other screen was
            // assigned.
            m_PanelScreen = new MessageScreen() { Message = "The value is not set to PanelScreen property. Set the value in your application." };
            m_Validate = false;
            m_LoginFromAuthenticationDevice = false;
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        ///              オブジェクトをサブクラスのオブジェクトへ変換します。
        /// </summary>
        /// <returns>ResGetScreenオブジェクト</returns>
        /// <since>1.3</since>
        public ResGetScreen ToResGetScreen()
        {
            ResGetScreen resGetScreen = new ResGetScreen();

            // 処理結果
            resGetScreen.Result = ToResult();
            // The screen and both flags are written only when Result is true and a screen exists.
            // Otherwise the message carries just the result block.
            if (Result && (m_PanelScreen != null))
            {
                // パネル画面状態
                resGetScreen.Screen = PanelConvert.ToScreen(m_PanelScreen);

                // 入力チェック状態
                resGetScreen.PreCheck = new PreCheck();
                // OAPConvert.OFFON turns the bool into the form that the PreCheck.Enable field
                // takes.
                resGetScreen.PreCheck.Enable = OAPConvert.OFFON(m_Validate);

                // アプリケーションからの遷移のログイン認証の有無
                if (m_PanelScreen.Type == PanelScreenType.TOPAUTH)
                {
                    // The login flag is emitted only for TOPAUTH screens. For any other screen
                    // type, LoginFromAuthenticationDevice has no effect on the output.
                    resGetScreen.LoginFromAuthDevice = OAPConvert.OFFON(m_LoginFromAuthenticationDevice);
                }
            }

            return resGetScreen;
        }

        /// <summary>
        ///              サブクラスのオブジェクトからデータを抽出する。
        /// </summary>
        /// <param name="source">サブクラスのオブジェクト。</param>
        /// <exception cref="ArgumentNullException">sourceがnull参照である</exception>
        /// <since>1.3</since>
        public void Parse(ResGetScreen source)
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

            // パネル画面状態
            if (source.Screen != null)
            {
                // The type text is parsed as an integer, up to three times, and non-numeric text
                // throws FormatException. Only MESSAGE, SELECT and ENTRY screens are converted.
                // Every other type, TOPAUTH included, sets PanelScreen to null, while a missing
                // Screen block keeps the current screen.
                if (int.Parse(source.Screen.Type) == (int)PanelScreenType.MESSAGE
                 || int.Parse(source.Screen.Type) == (int)PanelScreenType.SELECT
                 || int.Parse(source.Screen.Type) == (int)PanelScreenType.ENTRY)
                {
                    m_PanelScreen = PanelConvert.ToPanelScreen(source.Screen);
                }
                else
                {
                    m_PanelScreen = null;
                }
            }

            // 入力チェック状態
            if (source.PreCheck != null)
            {
                // A missing PreCheck or LoginFromAuthDevice block leaves the matching flag
                // unchanged, which is false on a fresh instance.
                m_Validate = OAPConvert.OFFON(source.PreCheck.Enable);
            }

            // アプリケーションからの遷移のログイン認証の有無
            if (source.LoginFromAuthDevice != null)
            {
                m_LoginFromAuthenticationDevice = OAPConvert.OFFON(source.LoginFromAuthDevice);
            }
        }

        #endregion

        #region プロパティ


        /// <summary>
        ///              パネル画面を取得または設定します。
        /// </summary>
        /// 
        /// 
        /// <value>パネル画面を指定します。</value>
        /// <since>1.3</since>
        /// 
        /// 
        /// <returns>パネル画面を返します。</returns>
        /// <since>1.3</since>
        /// 
        public PanelScreen PanelScreen
        {
            get { return m_PanelScreen; }
            set { m_PanelScreen = value; }
        }

        /// <summary>
        ///              入力チェック有無を取得または設定します。
        /// </summary>
        /// 
        /// 
        /// <value>入力チェック有無を指定します。</value>
        /// <since>1.3</since>
        /// 
        /// 
        /// <returns>入力チェック有無を返します。</returns>
        /// <since>1.3</since>
        /// 
        public bool Validate
        {
            get { return m_Validate; }
            set { m_Validate = value; }
        }
        /// <summary>
        ///              ログイン認証有無を取得または設定します。
        /// </summary>
        /// 
        /// 
        /// <value>ログイン認証有無を指定します。</value>
        /// <since>1.3</since>
        /// 
        /// 
        /// <returns>ログイン認証有無を返します。</returns>
        /// <since>1.3</since>
        /// 
        public bool LoginFromAuthenticationDevice
        {
            get { return m_LoginFromAuthenticationDevice; }
            set { m_LoginFromAuthenticationDevice = value; }
        }


        /// <summary>
        /// メッセージのクラスの実体を取得します。
        /// </summary>
        public ResGetScreen BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }

    #endregion

}
