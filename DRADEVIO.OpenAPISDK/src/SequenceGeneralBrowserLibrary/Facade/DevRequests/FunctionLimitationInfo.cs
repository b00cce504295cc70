/*
 * Holds sixteen on/off permissions for device functions and converts them to and from the
 * FunctionLimitation object used on the general-browser side. The flags fall into three groups:
 * per-function permissions such as print, scan, copy, fax, box and web browser; user-level limits
 * on colour and monochrome output; and detailed colour limits split by print-side and send-side
 * job kinds. ToFunctionLimitation writes every flag into a freshly built object tree, while Parse
 * reads one back and overwrites only the flags whose source member is present. The public
 * properties read and write the same fields directly, so callers can adjust flags between a Parse
 * and a later ToFunctionLimitation.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF.Common.TransactionNS;
using OADC = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPDataConvert;
using OACC = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert;
using OAPH = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPXMLHelper;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// 各機能の利用可否を表すクラスです。
    /// </summary>
    public  class FunctionLimitationInfo
    {
        // メンバ変数
        private Boolean m_AllowPrint;
        /// <summary>
        /// Every flag starts false in the constructor, so a permission counts as granted only when
        /// the device message or a caller sets it.
        /// </summary>
        private Boolean m_AllowPrintSend;
        private Boolean m_AllowScan;
        private Boolean m_AllowCopy;
        private Boolean m_AllowFax;
        private Boolean m_AllowBox;
        private Boolean m_AllowWebBrowser;
        private Boolean m_AllowPublicUserColorPrint;
        // ユーザ指定制限
        private Boolean m_AllowColorPrint;
        /// <summary>
        /// Together with m_AllowColorPrint, these form the user-level limits, which travel inside
        /// the nested OutputLimitation object rather than at the top level of FunctionLimitation.
        /// </summary>
        private Boolean m_AllowMonochromePrint;
        private Boolean m_AllowColorSend;
        // ユーザ指定制限（色指定の詳細）
        private Boolean m_AllowColorPrintDetail;          //カラープリントジョブ
        /// <summary>
        /// The five detail flags sit in two sub-objects: the three print-side ones in
        /// ColorPrintDetail and the two send-side ones (scan and fax) in ColorSendDetail. Several
        /// of their public properties use shorter names, for example AllowColorCopyDetail for
        /// m_AllowColorPrintCopyDetail.
        /// </summary>
        private Boolean m_AllowColorPrintSendDetail;      //カラー印刷/デバイス送信ジョブ
        private Boolean m_AllowColorPrintCopyDetail;      //カラー印刷/コピージョブ.        
        private Boolean m_AllowColorSendScanDetail;       //カラーデバイス送信/スキャンジョブ
        private Boolean m_AllowColorSendFaxDetail;        //カラーデバイス送信/FAXジョブ

        
        /// <summary>入出力装置で許可されている機能情報のコンストラクタです。</summary>
        public FunctionLimitationInfo()
        {
            //  機能の利用可否フィールドの初期化
            m_AllowPrint = false;
            m_AllowPrintSend = false;
            m_AllowScan = false;
            m_AllowCopy = false;
            m_AllowFax = false;
            m_AllowBox = false;
            m_AllowWebBrowser = false;
            m_AllowPublicUserColorPrint = false;
            
            // ユーザ指定制限フィールドの初期化
            m_AllowColorPrint = false;
            m_AllowMonochromePrint = false;
            m_AllowColorSend = false;
            // ユーザ指定制限（色指定の詳細）フィールドの初期化
            m_AllowColorPrintCopyDetail = false;
            m_AllowColorPrintSendDetail = false;
            m_AllowColorPrintDetail = false;
            m_AllowColorSendFaxDetail = false;
            m_AllowColorSendScanDetail = false;
        }

#region 一般ブラウザ側のデータへ変換メソッド
        /// <summary>入出力装置で許可されている機能情報の機能制限情報への変換を行います。</summary>
        /// <returns>FunctionLimitation(機能制限情報)オブジェクトを返します。</returns>
        public FunctionLimitation ToFunctionLimitation()
        {
            // This builds a new object on each call, so changing the result does not feed back
            // into this instance.
            FunctionLimitation fl = new FunctionLimitation();
            // 機能の利用可否フィールド
            fl.Print = OACC.OFFON(m_AllowPrint);
            // Each flag goes through OACC.OFFON, which turns a Boolean into the member type of
            // FunctionLimitation. Parse uses the overload in the opposite direction, so the two
            // methods must stay paired member for member.
            fl.PrintSend = OACC.OFFON(m_AllowPrintSend);
            fl.Scan = OACC.OFFON(m_AllowScan);
            fl.Copy = OACC.OFFON(m_AllowCopy);
            fl.Fax = OACC.OFFON(m_AllowFax); 
            fl.Box = OACC.OFFON(m_AllowBox); 
            fl.WebBrowser = OACC.OFFON(m_AllowWebBrowser); ;
            // The public-user colour flag is sent under the PrintColorJobLimit element, which is
            // the name Parse reads it from.
            fl.PrintColorJobLimit = OACC.OFFON(m_AllowPublicUserColorPrint);
            // ユーザ指定制限フィールド
            fl.OutputLimitation = new OutputLimitation();
            // The nested OutputLimitation and both detail objects are created on every call. The
            // result therefore never lacks a sub-object, even when all flags are false, and a
            // later Parse of it reaches every field.
            fl.OutputLimitation.ColorPrint = OACC.OFFON(m_AllowColorPrint); 
            fl.OutputLimitation.MonochromePrint = OACC.OFFON(m_AllowMonochromePrint); 
            fl.OutputLimitation.ColorSend = OACC.OFFON(m_AllowColorSend);                         
            // ユーザ指定制限（色指定の詳細）フィールド
            fl.OutputLimitation.ColorPrintDetail = new ColorPrintDetail();
            // The names cross here: PrintDetail takes m_AllowColorPrintDetail, CopyDetail takes
            // m_AllowColorPrintCopyDetail and PrintSendDetail takes m_AllowColorPrintSendDetail.
            // Parse reads the same three members back into the same fields.
            fl.OutputLimitation.ColorPrintDetail.PrintDetail = OACC.OFFON(m_AllowColorPrintDetail);
            fl.OutputLimitation.ColorPrintDetail.CopyDetail = OACC.OFFON(m_AllowColorPrintCopyDetail);
            fl.OutputLimitation.ColorPrintDetail.PrintSendDetail = OACC.OFFON(m_AllowColorPrintSendDetail);
            // For the send side, ScanDetail and FaxDetail map to the two send fields, which are
            // exposed as AllowColorScanDetail and AllowColorFaxDetail.
            fl.OutputLimitation.ColorSendDetail = new ColorSendDetail();
            fl.OutputLimitation.ColorSendDetail.ScanDetail = OACC.OFFON(m_AllowColorSendScanDetail);
            fl.OutputLimitation.ColorSendDetail.FaxDetail = OACC.OFFON(m_AllowColorSendFaxDetail);
            // The returned tree carries all sixteen flags: eight at the top level and eight under
            // OutputLimitation.
            return fl;
        }
#endregion  // 一般ブラウザ側の->

#region 一般ブラウザ側のデータからの変換
        /// <summary>機能制限情報の、入出力装置で許可されている機能情報への変換を行います。</summary>
        /// <param name="source">FunctionLimitation(機能制限情報)オブジェクト</param>
        public void Parse(FunctionLimitation source)
        {
            if (source == null)
            { 
               new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            if (source != null)
            {
                // 機能の利用可否フィールド
                if (source.Print != null)
                    m_AllowPrint = OACC.OFFON(source.Print);
                // As with Print above, each member here and below changes its flag only when it is
                // non-null, so absent elements keep the current value instead of resetting it. For
                // example, if AllowScan was set true earlier and the source carries only Print,
                // AllowScan is still true after Parse and only AllowPrint changes.
                if (source.PrintSend != null)
                    m_AllowPrintSend = OACC.OFFON(source.PrintSend);
                if (source.Scan != null)
                    m_AllowScan = OACC.OFFON(source.Scan);
                if (source.Copy != null)
                    m_AllowCopy = OACC.OFFON(source.Copy);
                if (source.Fax != null)
                    m_AllowFax = OACC.OFFON(source.Fax);
                if (source.Box != null)
                    m_AllowBox = OACC.OFFON(source.Box);
                if (source.WebBrowser != null)
                    m_AllowWebBrowser = OACC.OFFON(source.WebBrowser);
                if (source.PrintColorJobLimit != null)
                    m_AllowPublicUserColorPrint = OACC.OFFON(source.PrintColorJobLimit);
                // ユーザ指定制限フィールド
                if (source.OutputLimitation != null)
                {
                    // A null OutputLimitation skips all eight user-level and detail flags and
                    // leaves them as they were. Each detail group is likewise skipped as a whole
                    // when its object is null.
                    if (source.OutputLimitation.ColorPrint != null)
                        m_AllowColorPrint = OACC.OFFON(source.OutputLimitation.ColorPrint);
                    if (source.OutputLimitation.MonochromePrint != null)
                        m_AllowMonochromePrint = OACC.OFFON(source.OutputLimitation.MonochromePrint);
                    if (source.OutputLimitation.ColorSend != null)
                        m_AllowColorSend = OACC.OFFON(source.OutputLimitation.ColorSend);
                    // ユーザ指定制限の詳細
                    if (source.OutputLimitation.ColorPrintDetail != null)
                    {
                        if (source.OutputLimitation.ColorPrintDetail.PrintDetail != null)
                            m_AllowColorPrintDetail = OACC.OFFON(source.OutputLimitation.ColorPrintDetail.PrintDetail);
                        if (source.OutputLimitation.ColorPrintDetail.CopyDetail != null)
                            m_AllowColorPrintCopyDetail = OACC.OFFON(source.OutputLimitation.ColorPrintDetail.CopyDetail);
                        if (source.OutputLimitation.ColorPrintDetail.PrintSendDetail != null)
                            m_AllowColorPrintSendDetail = OACC.OFFON(source.OutputLimitation.ColorPrintDetail.PrintSendDetail);
                    }
                    // The send-side group is checked separately from the print-side one, so a
                    // source carrying only ColorSendDetail still updates the scan and fax colour
                    // flags.
                    if (source.OutputLimitation.ColorSendDetail != null)
                    {
                        if (source.OutputLimitation.ColorSendDetail.ScanDetail != null)
                            m_AllowColorSendScanDetail = OACC.OFFON(source.OutputLimitation.ColorSendDetail.ScanDetail);
                        if (source.OutputLimitation.ColorSendDetail.FaxDetail != null)
                            m_AllowColorSendFaxDetail = OACC.OFFON(source.OutputLimitation.ColorSendDetail.FaxDetail);
                    }
                }
            }
        }
#endregion // 一般ブラウザ側の->

        // プロパティ
#region 機能の利用可否フィールド プロパティ
        /// <summary>
        /// 印刷ジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowPrint
        {
            // Each getter and setter reads or writes its backing field directly, with no
            // validation or change notice. A value set here is overwritten by a later Parse only
            // if the matching source member is present.
            get { return m_AllowPrint; }
            set { m_AllowPrint = value; }
        }
        /// <summary>
        /// 印刷/デバイス送信ジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowPrintSend
        {
            get { return m_AllowPrintSend; }
            set { m_AllowPrintSend = value; }
        }
        /// <summary>
        /// デバイス送信ジョブ（スキャン）の利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowScan
        {
            get { return m_AllowScan; }
            set { m_AllowScan = value; }
        }
        /// <summary>
        /// コピージョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowCopy
        {
            get { return m_AllowCopy; }
            set { m_AllowCopy = value; }
        }
        /// <summary>
        /// ファクスジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowFax
        {
            get { return m_AllowFax; }
            set { m_AllowFax = value; }
        }
        /// <summary>
        /// ボックスジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowBox
        {
            get { return m_AllowBox; }
            set { m_AllowBox = value; }
        }
        /// <summary>
        /// 一般ブラウザジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowWebBrowser
        {
            get { return m_AllowWebBrowser; }
            set { m_AllowWebBrowser = value; }
        }
        /// <summary>
        /// パブリックユーザのカラー印刷の利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowPublicUserColorPrint
        {
            get { return m_AllowPublicUserColorPrint; }
            set { m_AllowPublicUserColorPrint = value; }
        }
#endregion
#region ユーザ指定制限フィールド プロパティ
        /// <summary>
        /// カラーコピー/プリントの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowColorPrint
        {
            // The three user-level properties correspond to OutputLimitation.ColorPrint,
            // MonochromePrint and ColorSend in the converted object.
            get { return m_AllowColorPrint; }
            set { m_AllowColorPrint = value; }
        }
        /// <summary>
        /// モノクロコピー/プリントの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowMonochromePrint
        {
            get { return m_AllowMonochromePrint; }
            set { m_AllowMonochromePrint = value; }
        }
        /// <summary>
        /// カラー送信の利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowColorSend
        {
            get { return m_AllowColorSend; }
            set { m_AllowColorSend = value; }
        }
#endregion
#region ユーザ指定制限（色指定の詳細）フィールド プロパティ
        /// <summary>
        /// カラープリントジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowColorPrintDetail
        {
            // Maps to ColorPrintDetail.PrintDetail when converting.
            get { return m_AllowColorPrintDetail; }
            set { m_AllowColorPrintDetail = value; }
        }
        /// <summary>
        /// カラー印刷/デバイス送信ジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowColorPrintSendDetail
        {
            // Maps to ColorPrintDetail.PrintSendDetail when converting.
            get { return m_AllowColorPrintSendDetail; }
            set { m_AllowColorPrintSendDetail = value; }
        }
        /// <summary>
        /// カラープリント/コピージョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowColorCopyDetail
        {
            // The property name drops Print, but the backing field is m_AllowColorPrintCopyDetail,
            // which converts to ColorPrintDetail.CopyDetail.
            get { return m_AllowColorPrintCopyDetail; }
            set { m_AllowColorPrintCopyDetail = value; }
        }
        /// <summary>
        /// カラーデバイス送信/スキャンジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowColorScanDetail
        {
            // Backed by m_AllowColorSendScanDetail and carried in ColorSendDetail.ScanDetail.
            get { return m_AllowColorSendScanDetail; }
            set { m_AllowColorSendScanDetail = value; }
        }
        /// <summary>
        /// カラーデバイス送信/FAXジョブの利用制限を設定するプロパティです。
        /// </summary>
        public Boolean AllowColorFaxDetail
        {
            // Backed by m_AllowColorSendFaxDetail and carried in ColorSendDetail.FaxDetail.
            get { return m_AllowColorSendFaxDetail; }
            set { m_AllowColorSendFaxDetail = value; }
        }
#endregion
    }

}
