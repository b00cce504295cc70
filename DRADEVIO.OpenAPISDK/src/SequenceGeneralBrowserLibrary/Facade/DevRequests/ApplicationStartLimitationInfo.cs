/*
 * Holds three separate groups of on/off permission flags: OpenAPI applications, panel application
 * screens and screen changes. Each group converts to and from the request structure that device
 * messages use. Every class keeps plain bool fields, which start false from the parameterless
 * constructor or take their values from the full constructor, and exposes them through read-write
 * properties. The To... method of each class builds a complete request structure, creating every
 * sub-object and filling its Enable value through OAPConvert.OFFON. Parse runs the same mapping in
 * the other direction, from a structure back into the fields. The three classes share no state.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// アプリケーションの許可情報のクラスです。
    /// </summary>
    public class OpenAPIApplicationStartLimitationInfo
    {
        /// <summary>
        /// Eight flags, each mapped one to one onto a sub-object of OpenAPIApplicationInformation.
        /// The two General Browser flags sit one level deeper, inside GeneralBrowserInformation.
        /// </summary>
        private bool m_AllowScanTypeD;
        private bool m_AllowScanTypeS;
        private bool m_AllowPullPrint;
        private bool m_AllowScanBrowser;
        private bool m_AllowPullPrintBrowser;
        private bool m_AllowBrowserLauncher;
        private bool m_AllowGeneralBrowserScan;
        private bool m_AllowGeneralBrowserPullPrint;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIApplicationStartLimitationInfo()
        {
            // Everything starts disallowed; a caller turns on only what it grants, either through
            // the properties or through Parse.
            m_AllowScanTypeD = false;
            m_AllowScanTypeS = false;
            m_AllowPullPrint = false;
            m_AllowScanBrowser = false;
            m_AllowPullPrintBrowser = false;
            m_AllowBrowserLauncher = false;
            m_AllowGeneralBrowserScan = false;
            m_AllowGeneralBrowserPullPrint = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="allowScanTypeD">スキャン Type-D アプリケーションの操作の許可を示すtrue か false</param>
        /// <param name="allowScanTypeS">スキャン Type-S アプリケーションの操作の許可を示すtrue か false</param>
        /// <param name="allowPullPrint">PullPrint アプリケーションの操作の許可を示すtrue か false</param>
        /// <param name="allowScanBrowser">スキャンブラウザーの操作の許可を示すtrue か false</param>
        /// <param name="allowPullPrintBrowser">PullPrint ブラウザーの操作の許可を示すtrue か false</param>
        /// <param name="allowBrowserLauncher">Browser Launcher アプリケーションの操作の許可を示すtrue か false</param>
        /// <param name="allowGeneralBrowserScan">SCAN Function で General Browser によるブラウズを要求する</param>
        /// <param name="allowGeneralBrowserPullPrint">Pull Print で General Browser によるブラウズを要求する</param>
        public OpenAPIApplicationStartLimitationInfo(bool allowScanTypeD,
                                                     bool allowScanTypeS,
                                                     bool allowPullPrint,
                                                     bool allowScanBrowser,
                                                     bool allowPullPrintBrowser,
                                                     bool allowBrowserLauncher,
                                                     bool allowGeneralBrowserScan,
                                                     bool allowGeneralBrowserPullPrint)
        {
            // The arguments are stored in declaration order with no checks, so any combination is
            // accepted. Because all eight are bool, swapping two of them at a call site still
            // compiles, so match the parameter names carefully.
            m_AllowScanTypeD = allowScanTypeD;
            m_AllowScanTypeS = allowScanTypeS;
            m_AllowPullPrint = allowPullPrint;
            m_AllowScanBrowser = allowScanBrowser;
            m_AllowPullPrintBrowser = allowPullPrintBrowser;
            m_AllowBrowserLauncher = allowBrowserLauncher;
            m_AllowGeneralBrowserScan = allowGeneralBrowserScan;
            m_AllowGeneralBrowserPullPrint = allowGeneralBrowserPullPrint;
        }

        /// <summary>
        /// ApplicationStartReq用の構造へ変換します。
        /// </summary>
        /// <returns>リクエスト形式データ</returns>
        public OpenAPIApplicationInformation ToReqOpenAPIAppln()
        {
            // Builds a new structure on every call, so later changes to the flags do not reach an
            // instance returned earlier.
            OpenAPIApplicationInformation retVal = new OpenAPIApplicationInformation();

            // Type-D
            retVal.ScanTypeDInformation = new ScanTypeDInformation();
            // Each sub-object is created before its Enable is set, so the result never has a null
            // section and Parse reads all eight flags from it.
            retVal.ScanTypeDInformation.Enable = OAPConvert.OFFON(m_AllowScanTypeD);

            // Type-S
            retVal.ScanTypeSInformation = new ScanTypeSInformation();
            retVal.ScanTypeSInformation.Enable = OAPConvert.OFFON(m_AllowScanTypeS);

            // PullPrint
            retVal.PullPrintInformation = new PullPrintInformation();
            retVal.PullPrintInformation.Enable = OAPConvert.OFFON(m_AllowPullPrint);

            // ScanBrowser
            retVal.ScanBrowserInformation = new ScanBrowserInformation();
            retVal.ScanBrowserInformation.Enable = OAPConvert.OFFON(m_AllowScanBrowser);

            // PullPrintBrowser
            retVal.PullPrintBrowserInformation = new PullPrintBrowserInformation();
            retVal.PullPrintBrowserInformation.Enable = OAPConvert.OFFON(m_AllowPullPrintBrowser);

            // BrowserLauncher
            retVal.BrowserLauncherInformation = new BrowserLauncherInformation();
            retVal.BrowserLauncherInformation.Enable = OAPConvert.OFFON(m_AllowBrowserLauncher);

            // General Browser
            retVal.GeneralBrowserInformation = new GeneralBrowserInformation();
            // Pull Print
            retVal.GeneralBrowserInformation.PullPrintUseGeneralBrowser = new PullPrintUseGeneralBrowser();
            // The General Browser container gets two children. The pull print child takes
            // m_AllowGeneralBrowserPullPrint, and the scan child takes m_AllowGeneralBrowserScan,
            // the field behind AllowScanGeneralBrowser.
            retVal.GeneralBrowserInformation.PullPrintUseGeneralBrowser.Enable = OAPConvert.OFFON(m_AllowGeneralBrowserPullPrint);
            // Scan
            retVal.GeneralBrowserInformation.ScanUseGeneralBrowser = new ScanUseGeneralBrowser();
            retVal.GeneralBrowserInformation.ScanUseGeneralBrowser.Enable = OAPConvert.OFFON(m_AllowGeneralBrowserScan);

            return retVal;
        }

        /// <summary>
        /// PanelAppln構造にパースします。
        /// </summary>
        /// <param name="source">リクエスト形式データ</param>
        public void Parse(OpenAPIApplicationInformation source)
        {
            // Only the source itself is required. A null source is rejected before any field
            // changes, so the object keeps its previous state.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            //Type-D
            if (source.ScanTypeDInformation != null)
            {
                // Every section is optional, and a missing one leaves its flag as it was instead
                // of resetting it to false. For example, parsing a source that has only
                // ScanTypeDInformation into a new instance sets AllowScanTypeD and leaves the
                // other seven false. Parsing the same source into an instance where AllowPullPrint
                // is already true keeps it true.
                m_AllowScanTypeD = OAPConvert.OFFON(source.ScanTypeDInformation.Enable);
            }
            //Type-S
            if (source.ScanTypeSInformation != null)
            {
                m_AllowScanTypeS = OAPConvert.OFFON(source.ScanTypeSInformation.Enable);
            }
            //Pull Print
            if (source.PullPrintInformation != null)
            {
                // This is the standalone pull print application flag, separate from the General
                // Browser pull print flag parsed further down.
                m_AllowPullPrint = OAPConvert.OFFON(source.PullPrintInformation.Enable);
            }
            //ScanBrowser
            if (source.ScanBrowserInformation != null)
            {
                m_AllowScanBrowser = OAPConvert.OFFON(source.ScanBrowserInformation.Enable);
            }
            //PullPrintBrowser
            if (source.PullPrintBrowserInformation != null)
            {
                m_AllowPullPrintBrowser = OAPConvert.OFFON(source.PullPrintBrowserInformation.Enable);
            }
            //BrowserLauncher
            if (source.BrowserLauncherInformation != null)
            {
                m_AllowBrowserLauncher = OAPConvert.OFFON(source.BrowserLauncherInformation.Enable);
            }

            // General Browser
            if (source.GeneralBrowserInformation != null)
            {
                // Scan
                if (source.GeneralBrowserInformation.ScanUseGeneralBrowser != null)
                {
                    // The two children are checked separately, and only when their container
                    // exists. A null GeneralBrowserInformation leaves both General Browser flags
                    // unchanged, and a missing child leaves only its own flag unchanged.
                    m_AllowGeneralBrowserScan = OAPConvert.OFFON(source.GeneralBrowserInformation.ScanUseGeneralBrowser.Enable);
                }
                if (source.GeneralBrowserInformation.PullPrintUseGeneralBrowser != null)
                {
                    m_AllowGeneralBrowserPullPrint = OAPConvert.OFFON(source.GeneralBrowserInformation.PullPrintUseGeneralBrowser.Enable);
                }
            }
        }

        /// <summary>
        /// スキャン Type-D アプリケーションの操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowScanTypeD
        {
            get
            {
                return m_AllowScanTypeD;
            }
            set
            {
                // A setter changes only this object. The new value reaches a request structure
                // only on the next call to ToReqOpenAPIAppln.
                m_AllowScanTypeD = value;
            }
        }

        /// <summary>
        /// スキャン Type-S アプリケーションの操作の許可を示すtrue か false を取得、または設定します。
        /// スキャン Type-S アプリケーションの操作は、APLIのScanTypeSWebappletです。
        /// </summary>
        public bool AllowScanTypeS
        {
            get
            {
                return m_AllowScanTypeS;
            }
            set
            {
                m_AllowScanTypeS = value;
            }
        }

        /// <summary>
        /// PullPrint アプリケーションの操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowPullPrint
        {
            get
            {
                return m_AllowPullPrint;
            }
            set
            {
                m_AllowPullPrint = value;
            }
        }

        /// <summary>
        /// スキャンブラウザーの操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowScanBrowser
        {
            get
            {
                return m_AllowScanBrowser;
            }
            set
            {
                m_AllowScanBrowser = value;
            }
        }

        /// <summary>
        /// PullPrint ブラウザーの操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowPullPrintBrowser
        {
            get
            {
                return m_AllowPullPrintBrowser;
            }
            set
            {
                m_AllowPullPrintBrowser = value;
            }
        }

        /// <summary>
        /// Browser Launcher アプリケーションの操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowBrowserLauncher
        {
            get
            {
                return m_AllowBrowserLauncher;
            }
            set
            {
                m_AllowBrowserLauncher = value;
            }
        }

        /// <summary>
        /// スキャン・機能でのGeneral Browserによるブラウズの操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowScanGeneralBrowser
        {
            // Reads and writes m_AllowGeneralBrowserScan, which ToReqOpenAPIAppln sends as
            // GeneralBrowserInformation.ScanUseGeneralBrowser.Enable.
            get
            {
                return m_AllowGeneralBrowserScan;
            }
            set
            {
                m_AllowGeneralBrowserScan = value;
            }
        }

        /// <summary>
        /// PullPrint・機能でのGeneral Browserによるブラウズの操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowPullPrintGeneralBrowser
        {
            // Reads and writes m_AllowGeneralBrowserPullPrint, which ToReqOpenAPIAppln sends as
            // GeneralBrowserInformation.PullPrintUseGeneralBrowser.Enable.
            get
            {
                return m_AllowGeneralBrowserPullPrint;
            }
            set
            {
                m_AllowGeneralBrowserPullPrint = value;
            }
        }
    }

    /// <summary>
    /// アプリケーションの許可情報のクラスです。
    /// </summary>
    public class PanelApplicationStartLimitationInfo
    {
        /// <summary>
        /// Seven flags, one for each section of ApplicationStartRequestInformation.
        /// m_AllowFaxScanScreen feeds FaxScanInformation, and m_AllowApplicationMenuScreen feeds
        /// ApplicationListInformation.
        /// </summary>
        private bool m_AllowCopyScreen;
        private bool m_AllowFaxScanScreen;
        private bool m_AllowBoxScreen;
        private bool m_AllowBrowserScreen;
        private bool m_AllowImagePanelScreen;
        private bool m_AllowMyPanelScreen;
        private bool m_AllowApplicationMenuScreen;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PanelApplicationStartLimitationInfo()
        {
            // All seven screens start disallowed until a constructor argument, a property or Parse
            // turns them on.
            m_AllowCopyScreen = false;
            m_AllowFaxScanScreen = false;
            m_AllowBoxScreen = false;
            m_AllowBrowserScreen = false;
            m_AllowImagePanelScreen = false;
            m_AllowMyPanelScreen = false;
            m_AllowApplicationMenuScreen = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="allowCopyScreen">Copy画面の操作の許可を示すtrue か false</param>
        /// <param name="allowFaxScanScreen">スキャン機能画面の操作の許可を示すtrue か false</param>
        /// <param name="allowBoxScreen">ボックス画面の操作の許可を示すtrue か false</param>
        /// <param name="allowBrowserScreen">ブラウザー画面の操作の許可を示すtrue か false</param>
        /// <param name="allowImagePanelScreen">イメージパネル画面の操作の許可を示すtrue か false</param>
        /// <param name="allowMyPanelScreen">マイパネル画面の操作の許可を示すtrue か false</param>
        /// <param name="allowApplicationMenuScreen">アプリケーションメニュー画面の操作の許可を示すtrue か false</param>
        public PanelApplicationStartLimitationInfo(bool allowCopyScreen,
                                                   bool allowFaxScanScreen,
                                                   bool allowBoxScreen,
                                                   bool allowBrowserScreen,
                                                   bool allowImagePanelScreen,
                                                   bool allowMyPanelScreen,
                                                   bool allowApplicationMenuScreen)
        {
            // Stored in declaration order with no checks; all seven are bool, so a call site must
            // match the parameter names.
            m_AllowCopyScreen = allowCopyScreen;
            m_AllowFaxScanScreen = allowFaxScanScreen;
            m_AllowBoxScreen = allowBoxScreen;
            m_AllowBrowserScreen = allowBrowserScreen;
            m_AllowImagePanelScreen = allowImagePanelScreen;
            m_AllowMyPanelScreen = allowMyPanelScreen;
            m_AllowApplicationMenuScreen = allowApplicationMenuScreen;
        }

        /// <summary>
        /// ApplicationStartReq用の構造へ変換します。
        /// </summary>
        /// <returns>リクエスト形式データ</returns>
        public ApplicationStartRequestInformation ToApplnStartReq()
        {
            // Creates a new structure on each call with all seven sections present, so the output
            // never has a null section.
            ApplicationStartRequestInformation retVal = new ApplicationStartRequestInformation();

            // Copy
            retVal.CopyInformation = new CopyInformation();
            retVal.CopyInformation.Enable = OAPConvert.OFFON(m_AllowCopyScreen);

            //fax/scan
            retVal.FaxScanInformation = new FaxScanInformation();
            retVal.FaxScanInformation.Enable = OAPConvert.OFFON(m_AllowFaxScanScreen);

            //box
            retVal.BoxInformation = new BoxInformation();
            retVal.BoxInformation.Enable = OAPConvert.OFFON(m_AllowBoxScreen);

            //browser
            retVal.BrowserInformation = new BrowserInformation();
            retVal.BrowserInformation.Enable = OAPConvert.OFFON(m_AllowBrowserScreen);

            //image panel
            retVal.ImagePanelInformation = new ImagePanelInformation();
            retVal.ImagePanelInformation.Enable = OAPConvert.OFFON(m_AllowImagePanelScreen);

            //my panel
            retVal.MyPanelInformation = new MyPanelInformation();
            retVal.MyPanelInformation.Enable = OAPConvert.OFFON(m_AllowMyPanelScreen);

            //application list
            retVal.ApplicationListInformation = new ApplicationListInformation();
            // The application menu flag is sent under ApplicationListInformation, and Parse reads
            // it back into the same field.
            retVal.ApplicationListInformation.Enable = OAPConvert.OFFON(m_AllowApplicationMenuScreen);

            return retVal;
        }

        /// <summary>
        /// PanelAppln構造にパースします。
        /// </summary>
        /// <param name="source">リクエスト形式データ</param>
        public void Parse(ApplicationStartRequestInformation source)
        {
            // A null source throws ArgumentNullException before any field changes.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            //copy
            if (source.CopyInformation != null)
            {
                // As in the OpenAPI class, a missing section keeps its flag's current value
                // instead of clearing it. A source with only CopyInformation therefore changes
                // AllowCopyScreen alone.
                m_AllowCopyScreen = OAPConvert.OFFON(source.CopyInformation.Enable);
            }
            //fax
            if (source.FaxScanInformation != null)
            {
                m_AllowFaxScanScreen = OAPConvert.OFFON(source.FaxScanInformation.Enable);
            }
            //box
            if (source.BoxInformation != null)
            {
                m_AllowBoxScreen = OAPConvert.OFFON(source.BoxInformation.Enable);
            }
            //browser
            if (source.BrowserInformation != null)
            {
                m_AllowBrowserScreen = OAPConvert.OFFON(source.BrowserInformation.Enable);
            }
            //image panel
            if (source.ImagePanelInformation != null)
            {
                m_AllowImagePanelScreen = OAPConvert.OFFON(source.ImagePanelInformation.Enable);
            }
            //my panel
            if (source.MyPanelInformation != null)
            {
                m_AllowMyPanelScreen = OAPConvert.OFFON(source.MyPanelInformation.Enable);
            }
            //application menu
            if (source.ApplicationListInformation != null)
            {
                m_AllowApplicationMenuScreen = OAPConvert.OFFON(source.ApplicationListInformation.Enable);
            }
        }

        /// <summary>
        /// Copy画面の操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowCopyScreen
        {
            get
            {
                return m_AllowCopyScreen;
            }
            set
            {
                // A setter changes only this object; the value is sent only when ToApplnStartReq
                // is called again.
                m_AllowCopyScreen = value;
            }
        }

        /// <summary>
        /// スキャン機能画面の操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowFaxScanScreen
        {
            get
            {
                return m_AllowFaxScanScreen;
            }
            set
            {
                m_AllowFaxScanScreen = value;
            }
        }

        /// <summary>
        /// ボックス画面の操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowBoxScreen
        {
            get
            {
                return m_AllowBoxScreen;
            }
            set
            {
                m_AllowBoxScreen = value;
            }
        }

        /// <summary>
        /// ブラウザー画面の操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowBrowserScreen
        {
            get
            {
                return m_AllowBrowserScreen;
            }
            set
            {
                m_AllowBrowserScreen = value;
            }
        }

        /// <summary>
        /// イメージパネル画面の操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowImagePanelScreen
        {
            get
            {
                return m_AllowImagePanelScreen;
            }
            set
            {
                m_AllowImagePanelScreen = value;
            }
        }

        /// <summary>
        /// マイパネル画面の操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowMyPanelScreen
        {
            get
            {
                return m_AllowMyPanelScreen;
            }
            set
            {
                m_AllowMyPanelScreen = value;
            }
        }

        /// <summary>
        /// アプリケーションメニュー画面の操作の許可を示すtrue か false を取得、または設定します。
        /// </summary>
        public bool AllowApplicationMenuScreen
        {
            get
            {
                return m_AllowApplicationMenuScreen;
            }
            set
            {
                m_AllowApplicationMenuScreen = value;
            }
        }
    }

    /// <summary>
    /// 画面遷移の許可情報のクラスです。
    /// </summary>
    public class ScreenChangeLimitationInfo
    {
        /// <summary>
        /// Six flags mapped onto ChangeScreenRequestInformation. m_AllowPanelDialogScreen is the
        /// one sent under OptionalMessageInformation.
        /// </summary>
        private bool m_AllowBrowserReloadScreen;
        private bool m_AllowJobListScreen;
        private bool m_AllowPrintSettingScreen;
        private bool m_AllowScanSettingScreen;
        private bool m_AllowBoxSettingScreen;
        private bool m_AllowPanelDialogScreen;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenChangeLimitationInfo()
        {
            // All screen changes start disallowed.
            m_AllowBrowserReloadScreen = false;
            m_AllowJobListScreen = false;
            m_AllowPrintSettingScreen = false;
            m_AllowScanSettingScreen = false;
            m_AllowBoxSettingScreen = false;
            m_AllowPanelDialogScreen = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="allowBrowserReloadScreen">ブラウザー再読み込み対象リストの操作の許可を示すtrue か false</param>
        /// <param name="allowJobListScreen">ジョブリスト画面の操作の許可を示すtrue か false</param>
        /// <param name="allowPrintSettingScreen">プリント項目設定画面の操作の許可を示すtrue か false</param>
        /// <param name="allowScanSettingScreen">スキャン項目設定画面の操作の許可を示すtrue か false</param>
        /// <param name="allowBoxSettingScreen">ボックス項目設定画面の操作の許可を示すtrue か false</param>
        /// <param name="allowPanelDialogScreen">メッセージ表示画面の操作の許可を示すtrue か false</param>
        public ScreenChangeLimitationInfo(bool allowBrowserReloadScreen,
                                          bool allowJobListScreen,
                                          bool allowPrintSettingScreen,
                                          bool allowScanSettingScreen,
                                          bool allowBoxSettingScreen,
                                          bool allowPanelDialogScreen)
        {
            // Stored in declaration order without checks; any combination of the six values is
            // accepted.
            m_AllowBrowserReloadScreen = allowBrowserReloadScreen;
            m_AllowJobListScreen = allowJobListScreen;
            m_AllowPrintSettingScreen = allowPrintSettingScreen;
            m_AllowScanSettingScreen = allowScanSettingScreen;
            m_AllowBoxSettingScreen = allowBoxSettingScreen;
            m_AllowPanelDialogScreen = allowPanelDialogScreen;
        }

        /// <summary>
        /// ChangeScreenReq用の構造へ変換します。
        /// </summary>
        /// <returns>リクエスト形式データ</returns>
        public virtual ChangeScreenRequestInformation ToReqChangeScreen()
        {
            // Both this method and Parse are virtual, so a derived class can add sections. An
            // override that adds a section here needs Parse to read it as well for the conversion
            // to cover it in both directions. Each call creates all six sections, which is exactly
            // the shape Parse requires.
            ChangeScreenRequestInformation retVal = new ChangeScreenRequestInformation();

            // Reload
            retVal.BrowserReloadInformation = new BrowserReloadInformation();
            retVal.BrowserReloadInformation.Enable = OAPConvert.OFFON(m_AllowBrowserReloadScreen);

            // JobList
            retVal.JobListInformation = new JobListInformation();
            retVal.JobListInformation.Enable = OAPConvert.OFFON(m_AllowJobListScreen);

            // PrintSetting
            retVal.PrintSettingInformation = new PrintSettingInformation();
            retVal.PrintSettingInformation.Enable = OAPConvert.OFFON(m_AllowPrintSettingScreen);

            // ScanSetting
            retVal.ScanSettingInformation = new ScanSettingInformation();
            retVal.ScanSettingInformation.Enable = OAPConvert.OFFON(m_AllowScanSettingScreen);

            // BoxSetting
            retVal.BoxSettingInformation = new BoxSettingInformation();
            retVal.BoxSettingInformation.Enable = OAPConvert.OFFON(m_AllowBoxSettingScreen);

            // OptionalMessage
            retVal.OptionalMessageInformation = new OptionalMessageInformation();
            // The panel dialog flag travels as OptionalMessageInformation.Enable.
            retVal.OptionalMessageInformation.Enable = OAPConvert.OFFON(m_AllowPanelDialogScreen);

            return retVal;
        }

        /// <summary>
        /// CahngeScreen構造にパースします。
        /// </summary>
        /// <param name="source">リクエスト形式データ</param>
        public virtual void Parse(ChangeScreenRequestInformation source)
        {
            // A null source throws ArgumentNullException before any field changes.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
 
            // Here the sections are read without null checks, so all six must be present. A
            // missing section throws NullReferenceException, and because the assignments run in
            // order, the flags before it have already been overwritten. Output from
            // ToReqChangeScreen always meets this requirement.
            m_AllowBrowserReloadScreen = OAPConvert.OFFON(source.BrowserReloadInformation.Enable);
            m_AllowJobListScreen = OAPConvert.OFFON(source.JobListInformation.Enable);
            m_AllowPrintSettingScreen = OAPConvert.OFFON(source.PrintSettingInformation.Enable);
            m_AllowScanSettingScreen = OAPConvert.OFFON(source.ScanSettingInformation.Enable);
            m_AllowBoxSettingScreen = OAPConvert.OFFON(source.BoxSettingInformation.Enable);
            m_AllowPanelDialogScreen = OAPConvert.OFFON(source.OptionalMessageInformation.Enable);
        }

        /// <summary>
        /// ブラウザー再読み込み対象リストの操作の許可を示すtrue か false を取得、または設定します。
        /// ブラウザー再読み込み対象リストの操作は、APLIのbrowserReloadです。
        /// </summary>
        public bool AllowBrowserReloadScreen
        {
            get
            {
                return m_AllowBrowserReloadScreen;
            }
            set
            {
                // A setter changes only this object; the value reaches a request only through the
                // next ToReqChangeScreen call.
                m_AllowBrowserReloadScreen = value;
            }
        }

        /// <summary>
        /// ジョブリスト画面の操作の許可を示すtrue か false を取得、または設定します。
        /// ジョブリスト画面の操作は、APLIのjobListです。
        /// </summary>
        public bool AllowJobListScreen
        {
            get
            {
                return m_AllowJobListScreen;
            }
            set
            {
                m_AllowJobListScreen = value;
            }
        }

        /// <summary>
        /// プリント項目設定画面の操作の許可を示すtrue か false を取得、または設定します。
        /// プリント項目設定画面の操作は、APLIのprintSettingです。
        /// </summary>
        public bool AllowPrintSettingScreen
        {
            get
            {
                return m_AllowPrintSettingScreen;
            }
            set
            {
                m_AllowPrintSettingScreen = value;
            }
        }

        /// <summary>
        /// スキャン項目設定画面の操作の許可を示すtrue か false を取得、または設定します。
        /// スキャン自項目設定画面の操作は、APLIのscanSettingです。
        /// </summary>
        public bool AllowScanSettingScreen
        {
            get
            {
                return m_AllowScanSettingScreen;
            }
            set
            {
                m_AllowScanSettingScreen = value;
            }
        }

        /// <summary>
        /// ボックス項目設定画面の操作の許可を示すtrue か false を取得、または設定します。
        /// ボックス項目設定画面の操作は、APLIのboxSettingです。
        /// </summary>
        public bool AllowBoxSettingScreen
        {
            get
            {
                return m_AllowBoxSettingScreen;
            }
            set
            {
                m_AllowBoxSettingScreen = value;
            }
        }

        /// <summary>
        /// メッセージ表示画面の操作の許可を示すtrue か false を取得、または設定します。
        /// メッセージ表示画面の操作は、APLIのpanelDialogです。
        /// </summary>
        public bool AllowPanelDialogScreen
        {
            get
            {
                return m_AllowPanelDialogScreen;
            }
            set
            {
                m_AllowPanelDialogScreen = value;
            }
        }

    }
}
