/*
 * Converts a close-screen request between the I/F object received from the general browser server
 * communication layer and a Facade-side print setting model, in both directions. The constructor
 * sets the message name, seeds an empty SelectedPrintSetting and calls Parse. Parse copies the
 * device, registration, session and user identifiers into fields, some of them declared on the
 * base class, and turns each string-valued print setting into an enum or int. ToReqCloseScreen
 * does the reverse: it builds a new ReqCloseScreen from those fields and writes every enum back as
 * its integer text. The copy-protect stamp list goes through two private converters that split one
 * string list into a preset stamp and user-registered indices, and join them again.
 */
using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// PrintSettingScreenCloseRequest（印刷設定情報受信リクエスト）
    /// </summary>
    public class PrintSettingScreenCloseRequest : GeneralBrowserDevRequest
    {
        #region 変数(private)
        /// <summary>
        /// Set by Parse only when the source has a User element, and sent back unchanged as User.ID
        /// by ToReqCloseScreen; otherwise it stays null, or keeps the value from an earlier Parse
        /// call.
        /// </summary>
        private string m_UserID;
        /// <summary>
        /// Filled and sent back together with m_UserID from the same User element, so the two
        /// always come from the same parse.
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// Never null after construction: the constructor creates one before Parse runs, and Parse
        /// replaces it only when the source carries a PrintSetting element, so ToReqCloseScreen can
        /// always dereference it.
        /// </summary>
        private SelectedPrintSetting m_PrintSetting;
        /// <summary>
        /// Holds the exact I/F instance passed to the most recent Parse call; ToReqCloseScreen
        /// never reads it, so changing it afterwards has no effect on the request that method
        /// builds.
        /// </summary>
        private ReqCloseScreen m_BaseObject;
        #endregion

        #region プロパティ(publilc)
        /// <summary>
        /// ユーザID
        /// </summary>
        public string UserID { get { return m_UserID; } }

        /// <summary>
        /// ユーザ名称
        /// </summary>
        public string UserName { get { return m_UserName; } }

        /// <summary>
        /// 印刷設定情報
        /// </summary>
        public SelectedPrintSetting PrintSetting { get { return m_PrintSetting; } }
        
        /// <summary>
        /// I/Fオブジェクト
        /// （受信した印刷設定情報受信リクエストのI/Fオブジェクト。）
        /// </summary>
        public ReqCloseScreen BaseObject { get { return m_BaseObject; } }

        #endregion

        #region コンストラクタ(public)
        /// <summary>
        /// PrintSettingScreenCloseRequest
        /// </summary>
        /// <param name="request">一般ブラウザサーバ通信基盤からの受信要求情報</param>
        public PrintSettingScreenCloseRequest(ReqCloseScreen request)
        {
            // m_MessageName is a base-class field; it is set here and not changed anywhere else in
            // this class.
            m_MessageName = "DevReqExtCloseScreen";
            // Created before Parse so that a source with no PrintSetting element still leaves a
            // usable, all-default setting for ToReqCloseScreen to serialize.
            m_PrintSetting = new SelectedPrintSetting();
            // A null request makes Parse throw ArgumentNullException, so the constructor fails
            // rather than producing a half-filled object.
            Parse(request);
        }

        #endregion

        #region 変換処理(private)
        /// <summary>
        /// I/F構造（JimonPatternIndexオブジェクト）から
        /// Facade構造（地紋プリセットスタンプ設定オブジェクト）へ変換処理
        /// </summary>
        /// <param name="source">JimonPatternIndexオブジェクト</param>
        /// <returns>地紋プリセットスタンプ設定オブジェクト</returns>
        private SelectedPrintCopyProtectPresetStampSetting ToSelectedPrintCopyProtectPresetStampSetting(JimonPatternIndex source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // The result starts with the defaults of SelectedPrintCopyProtectPresetStampSetting;
            // an empty or absent value list returns it unchanged, with no preset and a null index
            // array.
            SelectedPrintCopyProtectPresetStampSetting obj = new SelectedPrintCopyProtectPresetStampSetting();

            // ArraySize is compared as text, so only the exact string "0" counts as empty; any
            // other size text still enters the loop and reads Value.
            if (source.JimonPatternIndexValueList != null && source.JimonPatternIndexValueList.ArraySize != "0")
            {
                // The 255 is only the starting capacity; the list grows if more user indices
                // arrive.
                ArrayList numberValueList = new ArrayList(255);
                // One list carries both kinds of entry: the codes "1" to "8" pick a preset stamp,
                // and every other entry is read as a user-registered stamp index.
                foreach (string item  in source.JimonPatternIndexValueList.Value)
                {
                    // Null entries are skipped, neither choosing a preset nor adding an index.
                    if (item != null)
                    {
                        // If more than one preset code appears, each later one overwrites Value,
                        // so the last preset in the list wins; for example ["2","7"] leaves
                        // Confidential.
                        switch (item)
                        {
                            // Code "1" is the text ToJimonPatternIndex writes for InvalidCopy, so
                            // the two methods map presets back and forth with the same table.
                            case "1":
                                obj.Value = PrintCopyProtectPresetStampType.InvalidCopy;
                                break;
                            // Each case here mirrors one case in ToJimonPatternIndex; a new preset
                            // type needs entries in both switches to survive a round trip.
                            case "2":
                                obj.Value = PrintCopyProtectPresetStampType.Copy;
                                break;
                            case "3":
                                obj.Value = PrintCopyProtectPresetStampType.Invalid;
                                break;
                            case "4":
                                obj.Value = PrintCopyProtectPresetStampType.Private;
                                break;
                            case "5":
                                obj.Value = PrintCopyProtectPresetStampType.Unauthorized;
                                break;
                            case "6":
                                obj.Value = PrintCopyProtectPresetStampType.Draft;
                                break;
                            case "7":
                                obj.Value = PrintCopyProtectPresetStampType.Confidential;
                                break;
                            // "8" is the highest preset code handled; anything not listed here
                            // falls to the default branch.
                            case "8":
                                obj.Value = PrintCopyProtectPresetStampType.IllegalCopy;
                                break;
                            default:
                                // Non-preset text must be a valid integer, or int.Parse throws
                                // FormatException and the whole Parse call fails. Example:
                                // ["3","12","15"] gives Value Invalid and indices [12, 15].
                                numberValueList.Add(int.Parse(item));
                                break;
                        }
                    }
                }
                // The index array is assigned only when at least one index was found, so a list
                // with only preset codes leaves UserRegisteredStampIndex at its default.
                if (numberValueList.Count > 0)
                {
                    // ToArray(typeof(int)) returns an Array whose elements are int, which is why
                    // the cast to int[] succeeds; index order follows the order in the source
                    // list.
                    obj.UserRegisteredStampIndex = (int[])numberValueList.ToArray(typeof(int));
                }
            }

            // Called from Parse only when JimonPatternIndex is present, and its result replaces
            // the preset stamp setting wholesale.
            return obj;
        }

        /// <summary>
        /// Facade構造（地紋プリセットスタンプ設定オブジェクト）から
        /// I/F構造（JimonPatternIndexオブジェクト）
        /// へ変換処理
        /// </summary>
        /// <param name="source">地紋プリセットスタンプ設定オブジェクト</param>
        /// <returns>JimonPatternIndexオブジェクト</returns>
        private JimonPatternIndex ToJimonPatternIndex(SelectedPrintCopyProtectPresetStampSetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // The value list is always created, so the returned object carries a list even when no
            // preset and no index are written.
            JimonPatternIndex obj = new JimonPatternIndex();

            // プロパティ JimonPatternIndexValueList
            obj.JimonPatternIndexValueList = new JimonPatternIndexValueList();
            // The preset code goes first, then the user indices. Example: Invalid with indices
            // [12, 15] gives ["3","12","15"]. A Value other than the eight listed adds no preset
            // entry.
            switch (source.Value)
            {
                case PrintCopyProtectPresetStampType.InvalidCopy:
                    obj.JimonPatternIndexValueList.Add("1");
                    break;
                case PrintCopyProtectPresetStampType.Copy:
                    obj.JimonPatternIndexValueList.Add("2");
                    break;
                case PrintCopyProtectPresetStampType.Invalid:
                    obj.JimonPatternIndexValueList.Add("3");
                    break;
                case PrintCopyProtectPresetStampType.Private:
                    obj.JimonPatternIndexValueList.Add("4");
                    break;
                case PrintCopyProtectPresetStampType.Unauthorized:
                    obj.JimonPatternIndexValueList.Add("5");
                    break;
                case PrintCopyProtectPresetStampType.Draft:
                    obj.JimonPatternIndexValueList.Add("6");
                    break;
                case PrintCopyProtectPresetStampType.Confidential:
                    obj.JimonPatternIndexValueList.Add("7");
                    break;
                case PrintCopyProtectPresetStampType.IllegalCopy:
                    obj.JimonPatternIndexValueList.Add("8");
                    break;
            }
            // A null index array adds nothing, so a setting with only a preset produces a
            // one-element list.
            if (source.UserRegisteredStampIndex != null)
            {
                // Indices are written in array order as plain decimal text. An index from 1 to 8
                // produces the same text as a preset code and would be read back as a preset by
                // ToSelectedPrintCopyProtectPresetStampSetting.
                foreach (int number in source.UserRegisteredStampIndex)
                {
                    obj.JimonPatternIndexValueList.Add(number.ToString());
                }
            }

            // The returned object is placed directly into the request's Jimon element by
            // ToReqCloseScreen.
            return obj;
        }
        #endregion        

        #region method(public)
        /// <summary>
        /// 印刷設定情報受信リクエストへ変換処理
        /// </summary>
        /// <returns>リクエスト</returns>
        public ReqCloseScreen ToReqCloseScreen()
        {
            // オブジェクトのインスタンスを生成
            ReqCloseScreen request = new ReqCloseScreen();

            // ReqCloseScreen.DeviceInformationオブジェクトを生成
            request.DeviceInformation = new DeviceInformation();
            // m_MacAddress, m_MfpNode and m_SessionID are base-class fields that Parse fills; they
            // are sent back exactly as received, or null if that element was absent.
            request.DeviceInformation.DeviceID = m_MacAddress;

            // ReqCloseScreen.ApplicationRegistrationオブジェクトを生成
            request.ApplicationRegistration = new ApplicationRegistration();
            // The registration node is echoed from the parsed source so the reply refers to the
            // same registered application.
            request.ApplicationRegistration.Node = m_MfpNode;

            // ReqCloseScreen.Sessionオブジェクトを生成
            request.Session = new IF.Common.SessionNS.Session();
            // The fully qualified Session type fixes which Session class is built for this
            // request.
            request.Session.ID = m_SessionID;

            // ReqCloseScreen.Userオブジェクトを生成
            request.User = new IF.ReqCloseScreenNS.User();
            // User is built from the ReqCloseScreenNS namespace explicitly so the matching User
            // type is used; ID and Name come from the last Parse that had a User element.
            request.User.ID = m_UserID;
            request.User.Name = m_UserName;

            // ReqCloseScreen.PrintSettingオブジェクトを生成
            request.PrintSetting = new PrintSetting();
            // ReqCloseScreen.PrintSetting.Copiesオブジェクトを生成
            request.PrintSetting.Copies = new Copies();
            // Copies is an int and is written as its decimal text, for example 3 becomes "3".
            request.PrintSetting.Copies.Value = m_PrintSetting.Copies.ToString();

            // ReqCloseScreen.PrintSetting.MediaSourceオブジェクトを生成
            request.PrintSetting.MediaSource = new MediaSource();
            // Every enum setting below is cast to int and written as text, so an Undefined value
            // set by Parse goes out as the integer that Undefined stands for. These lines need
            // MediaSource and the other sub-objects of m_PrintSetting to be non-null.
            request.PrintSetting.MediaSource.Value = ((int)m_PrintSetting.MediaSource.Value).ToString();

            // ReqCloseScreen.PrintSetting.Duplexオブジェクトを生成
            request.PrintSetting.Duplex = new Duplex();
            // Same enum-to-text rule as MediaSource; Parse reads this text back with TryParse and
            // Enum.IsDefined.
            request.PrintSetting.Duplex.Value = ((int)m_PrintSetting.Duplex.Value).ToString();

            // ReqCloseScreen.PrintSetting.Stapleオブジェクトを生成
            request.PrintSetting.Staple = new Staple();
            // Staple is written with the same integer-text rule.
            request.PrintSetting.Staple.Value = ((int)m_PrintSetting.Staple.Value).ToString();

            // ReqCloseScreen.PrintSetting.Punchオブジェクトを生成
            request.PrintSetting.Punch = new Punch();
            // Punch is written with the same integer-text rule.
            request.PrintSetting.Punch.Value = ((int)m_PrintSetting.Punch.Value).ToString();

            // ReqCloseScreen.PrintSetting.Colorオブジェクトを生成
            request.PrintSetting.Color = new Color();
            // Color here is the I/F Color element type, not a drawing color; it gets the integer
            // text of the print color setting.
            request.PrintSetting.Color.Value = ((int)m_PrintSetting.Color.Value).ToString();

            // ReqCloseScreen.PrintSetting.Bindオブジェクトを生成
            request.PrintSetting.Bind = new Bind();
            // Bind is written with the same integer-text rule.
            request.PrintSetting.Bind.Value = ((int)m_PrintSetting.Bind.Value).ToString();

            // ReqCloseScreen.PrintSetting.Assortmentオブジェクトを生成
            request.PrintSetting.Assortment = new Assortment();
            // Assortment is written with the same integer-text rule.
            request.PrintSetting.Assortment.Value = ((int)m_PrintSetting.Assortment.Value).ToString();

            // ReqCloseScreen.PrintSetting.OutputStyleオブジェクトを生成
            request.PrintSetting.OutputStyle = new OutputStyle();
            // OutputStyle is written with the same integer-text rule.
            request.PrintSetting.OutputStyle.Value = ((int)m_PrintSetting.OutputStyle.Value).ToString();

            // ReqCloseScreen.PrintSetting.PageStampオブジェクトを生成
            request.PrintSetting.PageStamp = new PageStamp();
            request.PrintSetting.PageStamp.PageStampOn = new PageStampOn();
            // Each page stamp sub-element is created before its Value is written; the on/off value
            // is the integer of PrintOnOffType.
            request.PrintSetting.PageStamp.PageStampOn.Value = ((int)m_PrintSetting.PageStamp.Value).ToString();
            request.PrintSetting.PageStamp.PagePosition = new PagePosition();
            // Position and the other page stamp enums use the same integer-text rule as the
            // top-level settings.
            request.PrintSetting.PageStamp.PagePosition.Value = ((int)m_PrintSetting.PageStamp.Position).ToString();
            request.PrintSetting.PageStamp.PageStampCover = new PageStampCover();
            request.PrintSetting.PageStamp.PageStampCover.Value = ((int)m_PrintSetting.PageStamp.CoverSheet).ToString();
            request.PrintSetting.PageStamp.StartPageNo = new StartPageNo();
            // Starting page and chapter numbers are ints written as decimal text; Parse reads them
            // back with int.Parse.
            request.PrintSetting.PageStamp.StartPageNo.Value = m_PrintSetting.PageStamp.StartingPageNumber.ToString();
            request.PrintSetting.PageStamp.StartChapterNo = new StartChapterNo();
            request.PrintSetting.PageStamp.StartChapterNo.Value = m_PrintSetting.PageStamp.StartingChapterNumber.ToString();
            request.PrintSetting.PageStamp.PageType = new PageType();
            request.PrintSetting.PageStamp.PageType.Value = ((int)m_PrintSetting.PageStamp.NumberType).ToString();
            request.PrintSetting.PageStamp.PageColor = new PageColor();
            // Page stamp color uses the same integer-text rule.
            request.PrintSetting.PageStamp.PageColor.Value = ((int)m_PrintSetting.PageStamp.Color).ToString();

            // ReqCloseScreen.PrintSetting.DateStampオブジェクトを生成
            request.PrintSetting.DateStamp = new DateStamp();
            request.PrintSetting.DateStamp.DateStampOn = new DateStampOn();
            // The date stamp sub-elements follow the same pattern: create the element, then write
            // the integer text of the matching enum.
            request.PrintSetting.DateStamp.DateStampOn.Value = ((int)m_PrintSetting.DateStamp.Value).ToString();
            request.PrintSetting.DateStamp.DateKind = new DateKind();
            request.PrintSetting.DateStamp.DateKind.Value = ((int)m_PrintSetting.DateStamp.DateFormat).ToString();
            request.PrintSetting.DateStamp.TimeKind = new TimeKind();
            request.PrintSetting.DateStamp.TimeKind.Value = ((int)m_PrintSetting.DateStamp.TimeFormat).ToString();
            request.PrintSetting.DateStamp.DatePosition = new DatePosition();
            request.PrintSetting.DateStamp.DatePosition.Value = ((int)m_PrintSetting.DateStamp.Position).ToString();
            request.PrintSetting.DateStamp.DateOnlyFirstPage = new DateOnlyFirstPage();
            // Pages is written into the element named DateOnlyFirstPage as its integer value.
            request.PrintSetting.DateStamp.DateOnlyFirstPage.Value = ((int)m_PrintSetting.DateStamp.Pages).ToString();
            request.PrintSetting.DateStamp.DateColor = new DateColor();
            // Date stamp color uses the same integer-text rule.
            request.PrintSetting.DateStamp.DateColor.Value = ((int)m_PrintSetting.DateStamp.Color).ToString();

            // ReqCloseScreen.PrintSetting.Jimonオブジェクトを生成
            request.PrintSetting.Jimon = new Jimon();
            request.PrintSetting.Jimon.JimonOn = new JimonOn();
            // The copy-protect on/off flag is the integer of PrintOnOffType.
            request.PrintSetting.Jimon.JimonOn.Value = ((int)m_PrintSetting.CopyProtect.Value).ToString();
            request.PrintSetting.Jimon.JimonPattern = new JimonPattern();
            request.PrintSetting.Jimon.JimonPattern.JimonPatternValueList = new JimonPatternValueList();
            // One entry is added per selected pattern type, in list order; an empty Values
            // collection leaves an empty pattern list.
            foreach (PrintCopyProtectPatternType patternType in m_PrintSetting.CopyProtect.Pattern.Values)
            {
                request.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Add(((int)patternType).ToString());
            }
            // The preset and user stamp index list is built from the preset stamp setting.
            request.PrintSetting.Jimon.JimonPatternIndex = ToJimonPatternIndex(m_PrintSetting.CopyProtect.Pattern.PresetStamp);
            // Date and time kinds for the copy-protect pattern come from Pattern, while effect,
            // background, color, text size, composition, density and contrast below come from
            // Detail.
            request.PrintSetting.Jimon.JimonDateKind = new JimonDateKind();
            request.PrintSetting.Jimon.JimonDateKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DateFormat).ToString();
            request.PrintSetting.Jimon.JimonTimeKind = new JimonTimeKind();
            request.PrintSetting.Jimon.JimonTimeKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.TimeFormat).ToString();
            request.PrintSetting.Jimon.JimonEffect = new JimonEffect();
            request.PrintSetting.Jimon.JimonEffect.Value = ((int)m_PrintSetting.CopyProtect.Detail.Effect).ToString();
            request.PrintSetting.Jimon.JimonBackground = new JimonBackground();
            request.PrintSetting.Jimon.JimonBackground.Value = ((int)m_PrintSetting.CopyProtect.Detail.Background).ToString();
            request.PrintSetting.Jimon.JimonNumberForm = new JimonNumberForm();
            // The distribution number is split into two elements: its type as integer text here,
            // and its starting number in JimonStartNumber.
            request.PrintSetting.Jimon.JimonNumberForm.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value).ToString();
            request.PrintSetting.Jimon.JimonStartNumber = new JimonStartNumber();
            // The start number is an int written as decimal text.
            request.PrintSetting.Jimon.JimonStartNumber.Value = m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number.ToString();
            request.PrintSetting.Jimon.JimonAngle = new JimonAngle();
            request.PrintSetting.Jimon.JimonAngle.Value = ((int)m_PrintSetting.CopyProtect.Pattern.Angle).ToString();
            request.PrintSetting.Jimon.JimonColor = new JimonColor();
            request.PrintSetting.Jimon.JimonColor.Value = ((int)m_PrintSetting.CopyProtect.Detail.Color).ToString();
            request.PrintSetting.Jimon.JimonStyle = new JimonStyle();
            request.PrintSetting.Jimon.JimonStyle.Value = ((int)m_PrintSetting.CopyProtect.Detail.TextSize).ToString();
            request.PrintSetting.Jimon.JimonComposition = new JimonComposition();
            request.PrintSetting.Jimon.JimonComposition.Value = ((int)m_PrintSetting.CopyProtect.Detail.Composition).ToString();
            request.PrintSetting.Jimon.JimonDensity = new JimonDensity();
            request.PrintSetting.Jimon.JimonDensity.Value = ((int)m_PrintSetting.CopyProtect.Detail.Density).ToString();
            request.PrintSetting.Jimon.JimonContrast = new JimonContrast();
            request.PrintSetting.Jimon.JimonContrast.Value = ((int)m_PrintSetting.CopyProtect.Detail.Contrast).ToString();
            request.PrintSetting.Jimon.JimonLangcode = new JimonLangcode();
            // Langcode is an int written as decimal text, not an enum cast.
            request.PrintSetting.Jimon.JimonLangcode.Value = m_PrintSetting.CopyProtect.Langcode.ToString();
            request.PrintSetting.Jimon.CopyGuard = new CopyGuard();
            // CopyGuard is an on/off enum written as integer text.
            request.PrintSetting.Jimon.CopyGuard.Value = ((int)m_PrintSetting.CopyProtect.CopyGuard).ToString();
            request.PrintSetting.Jimon.PasswordCopy = new PasswordCopy();
            request.PrintSetting.Jimon.PasswordCopy.Value = ((int)m_PrintSetting.CopyProtect.PasswordCopy.Value).ToString();
            request.PrintSetting.Jimon.PasswordCopyKey = new PasswordCopyKey();
            // The password string is copied as it is, with no conversion, so a null password
            // leaves the element's Password null.
            request.PrintSetting.Jimon.PasswordCopyKey.Password = m_PrintSetting.CopyProtect.PasswordCopy.Password;

            // ReqCloseScreen.PrintSetting.Paperfoldオブジェクトを生成
            request.PrintSetting.Paperfold = new Paperfold();
            request.PrintSetting.Paperfold.PaperfoldMode = new PaperfoldMode();
            // The fold mode and the Z-fold value are written as two separate integer-text
            // elements.
            request.PrintSetting.Paperfold.PaperfoldMode.Value = ((int)m_PrintSetting.PaperFold.Value).ToString();
            request.PrintSetting.Paperfold.PaperfoldValue = new PaperfoldValue();
            request.PrintSetting.Paperfold.PaperfoldValue.Value = ((int)m_PrintSetting.PaperFold.ZFold).ToString();

            // ReqCloseScreen.PrintSetting.OutTrayオブジェクトを生成
            request.PrintSetting.OutTray = new OutTray();
            // Output tray is the last element written, using the same integer-text rule.
            request.PrintSetting.OutTray.Value = ((int)m_PrintSetting.OutputTray.Value).ToString();

            // A new object is returned on each call; nothing is cached, so later changes to the
            // fields show up on the next call.
            return request;
        }

        /// <summary>
        /// リクエストのパースを行う
        /// </summary>
        public void Parse(ReqCloseScreen source)
        {
            // Only the top-level source is required; every nested element below is optional and is
            // checked before it is read.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // I/Fオブジェクトを保持
            m_BaseObject = source;

            // ApplicationRegistration.Node
            if (source.ApplicationRegistration != null)
            {
                // Each identifier is copied only when its parent element exists; if it is absent,
                // the field keeps its previous value instead of being cleared.
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            // DeviceInformation.DeviceID
            if (source.DeviceInformation != null)
            {
                // DeviceID is stored in m_MacAddress and sent back under the same name by
                // ToReqCloseScreen.
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            
            // Session.ID
            if (source.Session != null)
            {
                // Session.ID is stored as it is; a null ID inside a present Session overwrites any
                // earlier value with null.
                m_SessionID = source.Session.ID;
            }
            // User.ID, User.Name
            if (source.User != null)
            {
                // ID and Name are copied together from the same User element.
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            // PrintSetting
            if (source.PrintSetting != null)
            {
                // A fresh setting replaces the current one, so values from an earlier Parse call
                // do not leak in; this matters for the pattern list, which is filled with Add
                // further down.
                m_PrintSetting = new SelectedPrintSetting();

                // PrintSetting.Copies
                if (source.PrintSetting.Copies != null)
                {
                    // Copies uses int.Parse with no fallback, so null or non-numeric text throws
                    // and stops the rest of the parse.
                    m_PrintSetting.Copies = int.Parse(source.PrintSetting.Copies.Value);
                }
                
                // PrintSetting.MediaSource
                int intValue = 0;
                // One intValue is shared by all the TryParse calls below; TryParse sets it on
                // every call, so no earlier value carries over.
                if (source.PrintSetting.MediaSource != null)
                {
                    if (source.PrintSetting.MediaSource.Value != null)
                    {
                        // TryParse fails on empty or non-numeric text, and that case is mapped to
                        // Undefined rather than throwing.
                        if (int.TryParse(source.PrintSetting.MediaSource.Value, out intValue))
                        {
                            // A number that parses but has no matching enum member also becomes
                            // Undefined. Example: "2" becomes (PrintMediaSourceType)2 if that
                            // member exists, and "abc" becomes Undefined.
                            if (!Enum.IsDefined(typeof(PrintMediaSourceType), intValue))
                            {
                                m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.MediaSource.Value = (PrintMediaSourceType)intValue;
                            }
                        }
                        else
                        {
                            // A null Value skips this whole block, so only a present but
                            // unreadable value is forced to Undefined; a null one leaves the
                            // default.
                            m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                        }
                    }
                }
                // PrintSetting.Duplex
                if (source.PrintSetting.Duplex != null)
                {
                    if (source.PrintSetting.Duplex.Value != null)
                    {
                        // Duplex follows the MediaSource rule: a defined number becomes its
                        // member, anything else becomes Undefined, and a null value is left alone.
                        if (int.TryParse(source.PrintSetting.Duplex.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintDuplexType), intValue))
                            {
                                m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Duplex.Value = (PrintDuplexType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                        }
                    }
                }
                
                // PrintSetting.Staple
                if (source.PrintSetting.Staple != null)
                {
                    if (source.PrintSetting.Staple.Value != null)
                    {
                        // Staple uses the same tolerant TryParse and Enum.IsDefined pattern.
                        if (int.TryParse(source.PrintSetting.Staple.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintStapleType), intValue))
                            {
                                m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Staple.Value = (PrintStapleType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                        }
                    }
                }
                // PrintSetting.Punch
                if (source.PrintSetting.Punch != null)
                {
                    if (source.PrintSetting.Punch.Value != null)
                    {
                        // Punch uses the same tolerant TryParse and Enum.IsDefined pattern.
                        if (int.TryParse(source.PrintSetting.Punch.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintPunchType), intValue))
                            {
                                m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Punch.Value = (PrintPunchType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                        }
                    }
                }
                // PrintSetting.Color
                if (source.PrintSetting.Color != null)
                {
                    if (source.PrintSetting.Color.Value != null)
                    {
                        // Color uses the same tolerant TryParse and Enum.IsDefined pattern.
                        if (int.TryParse(source.PrintSetting.Color.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintColorType), intValue))
                            {
                                m_PrintSetting.Color.Value = PrintColorType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Color.Value = (PrintColorType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Color.Value = PrintColorType.Undefined;
                        }
                    }
                }
                
                // PrintSetting.Bind
                if (source.PrintSetting.Bind != null)
                {
                    if (source.PrintSetting.Bind.Value != null)
                    {
                        // Bind uses the same tolerant TryParse and Enum.IsDefined pattern.
                        if (int.TryParse(source.PrintSetting.Bind.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintBindType), intValue))
                            {
                                m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Bind.Value = (PrintBindType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                        }
                    }
                }
                // PrintSetting.Assortment
                if (source.PrintSetting.Assortment != null)
                {
                    if (source.PrintSetting.Assortment.Value != null)
                    {
                        // Assortment uses the same tolerant TryParse and Enum.IsDefined pattern.
                        if (int.TryParse(source.PrintSetting.Assortment.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintAssortmentType), intValue))
                            {
                                m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.Assortment.Value = (PrintAssortmentType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                        }
                    }
                }
                // PrintSetting.OutputStyle
                if (source.PrintSetting.OutputStyle != null)
                {
                    if (source.PrintSetting.OutputStyle.Value != null)
                    {
                        // OutputStyle uses the same tolerant TryParse and Enum.IsDefined pattern.
                        if (int.TryParse(source.PrintSetting.OutputStyle.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintOutputStyleType), intValue))
                            {
                                m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.OutputStyle.Value = (PrintOutputStyleType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                        }
                    }
                }
                // PrintSetting.PageStamp
                if (source.PrintSetting.PageStamp != null)
                {
                    // PrintSetting.PageStamp.PageStampOn
                    if (source.PrintSetting.PageStamp.PageStampOn != null)
                    {
                        // Unlike the tolerant fields, the on/off flag uses int.Parse and a direct
                        // cast, so bad text throws, and a number with no matching member is stored
                        // as it is without mapping to Undefined.
                        m_PrintSetting.PageStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.PageStamp.PageStampOn.Value);
                    }
                    // PrintSetting.PageStamp.PagePosition
                    if (source.PrintSetting.PageStamp.PagePosition != null)
                    {
                        if (source.PrintSetting.PageStamp.PagePosition.Value != null)
                        {
                            // Page stamp position uses the tolerant pattern, falling back to
                            // PrintStampPositionType.Undefined.
                            if (int.TryParse(source.PrintSetting.PageStamp.PagePosition.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintStampPositionType), intValue))
                                {
                                    m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.Position = (PrintStampPositionType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.PageStamp.PageStampCover
                    if (source.PrintSetting.PageStamp.PageStampCover != null)
                    {
                        if (source.PrintSetting.PageStamp.PageStampCover.Value != null)
                        {
                            // Cover sheet uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.PageStamp.PageStampCover.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPageStampCoverSheetType), intValue))
                                {
                                    m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.CoverSheet = (PrintPageStampCoverSheetType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.PageStamp.StartPageNo
                    if (source.PrintSetting.PageStamp.StartPageNo != null)
                    {
                        // Starting page and chapter numbers use int.Parse, so these two elements
                        // need numeric text whenever they are present.
                        m_PrintSetting.PageStamp.StartingPageNumber = int.Parse(source.PrintSetting.PageStamp.StartPageNo.Value);
                    }
                    // PrintSetting.PageStamp.StartChapterNo
                    if (source.PrintSetting.PageStamp.StartChapterNo != null)
                    {
                        m_PrintSetting.PageStamp.StartingChapterNumber = int.Parse(source.PrintSetting.PageStamp.StartChapterNo.Value);
                    }
                    // PrintSetting.PageStamp.PageType
                    if (source.PrintSetting.PageStamp.PageType != null)
                    {
                        if (source.PrintSetting.PageStamp.PageType.Value != null)
                        {
                            // Page number type uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.PageStamp.PageType.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPageStampNumberType), intValue))
                                {
                                    m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PageStamp.NumberType = (PrintPageStampNumberType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.PageStamp.PageColor
                    if (source.PrintSetting.PageStamp.PageColor != null)
                    {
                        // Page stamp color is cast straight from int.Parse, while date stamp color
                        // below goes through the tolerant pattern with the same enum type.
                        m_PrintSetting.PageStamp.Color = (PrintStampColorType)int.Parse(source.PrintSetting.PageStamp.PageColor.Value);
                    }
                }
                // PrintSetting.DateStamp
                if (source.PrintSetting.DateStamp != null)
                {
                    // PrintSetting.DateStamp.DateStampOn
                    if (source.PrintSetting.DateStamp.DateStampOn != null)
                    {
                        // Date stamp on/off uses int.Parse and a direct cast, like the page stamp
                        // flag.
                        m_PrintSetting.DateStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.DateStamp.DateStampOn.Value);
                    }
                    // PrintSetting.DateStamp.DateKind
                    if (source.PrintSetting.DateStamp.DateKind != null)
                    {
                        if (source.PrintSetting.DateStamp.DateKind.Value != null)
                        {
                            // Date format uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.DateStamp.DateKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintDateFormatType), intValue))
                                {
                                    m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.DateFormat = (PrintDateFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.DateStamp.TimeKind
                    if (source.PrintSetting.DateStamp.TimeKind != null)
                    {
                        if (source.PrintSetting.DateStamp.TimeKind.Value != null)
                        {
                            // Time format uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.DateStamp.TimeKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintTimeFormatType), intValue))
                                {
                                    m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.TimeFormat = (PrintTimeFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.DateStamp.DatePosition
                    if (source.PrintSetting.DateStamp.DatePosition != null)
                    {
                        if (source.PrintSetting.DateStamp.DatePosition.Value != null)
                        {
                            // Date stamp position shares PrintStampPositionType with the page
                            // stamp position.
                            if (int.TryParse(source.PrintSetting.DateStamp.DatePosition.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintStampPositionType), intValue))
                                {
                                    m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Position = (PrintStampPositionType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.DateStamp.DateOnlyFirstPage
                    if (source.PrintSetting.DateStamp.DateOnlyFirstPage != null)
                    {
                        if (source.PrintSetting.DateStamp.DateOnlyFirstPage.Value != null)
                        {
                            // The DateOnlyFirstPage element fills the Pages property through the
                            // tolerant pattern.
                            if (int.TryParse(source.PrintSetting.DateStamp.DateOnlyFirstPage.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintDateStampPagesType), intValue))
                                {
                                    m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Pages = (PrintDateStampPagesType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.DateStamp.DateColor
                    if (source.PrintSetting.DateStamp.DateColor != null)
                    {
                        if (source.PrintSetting.DateStamp.DateColor.Value != null)
                        {
                            // Date stamp color uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.DateStamp.DateColor.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintStampColorType), intValue))
                                {
                                    m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.DateStamp.Color = (PrintStampColorType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                            }
                        }
                    }
                }
                // PrintSetting.Jimon
                if (source.PrintSetting.Jimon != null)
                {
                    // PrintSetting.Jimon.JimonOn
                    if (source.PrintSetting.Jimon.JimonOn != null)
                    {
                        // Copy-protect on/off uses int.Parse and a direct cast.
                        m_PrintSetting.CopyProtect.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.JimonOn.Value);
                    }
                    // PrintSetting.Jimon.JimonPattern
                    if (source.PrintSetting.Jimon.JimonPattern != null)
                    {
                        // Both the list and its Value array must be present; if either is null, no
                        // pattern types are added.
                        if (source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList != null &&
                            source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value != null)
                        {
                            foreach (string patternType  in source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value)
                            {
                                // Every entry is parsed with int.Parse and cast without range
                                // checks, so one non-numeric or null entry throws. Entries are
                                // appended to the fresh list created at the start of this
                                // PrintSetting block.
                                m_PrintSetting.CopyProtect.Pattern.Values.Add((PrintCopyProtectPatternType)int.Parse(patternType));
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonPatternIndex
                    if (source.PrintSetting.Jimon.JimonPatternIndex != null)
                    {
                        // This replaces the preset stamp object entirely, leaving both the preset
                        // and the user indices as that converter produced them.
                        m_PrintSetting.CopyProtect.Pattern.PresetStamp = ToSelectedPrintCopyProtectPresetStampSetting(source.PrintSetting.Jimon.JimonPatternIndex);
                    }
                    // PrintSetting.Jimon.JimonDateKind
                    if (source.PrintSetting.Jimon.JimonDateKind != null)
                    {
                        if (source.PrintSetting.Jimon.JimonDateKind.Value != null)
                        {
                            // Copy-protect date format uses the tolerant pattern with the same
                            // enum as the date stamp.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonDateKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintDateFormatType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = (PrintDateFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonTimeKind
                    if (source.PrintSetting.Jimon.JimonTimeKind != null)
                    {
                        if (source.PrintSetting.Jimon.JimonTimeKind.Value != null)
                        {
                            // Copy-protect time format uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonTimeKind.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintTimeFormatType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = (PrintTimeFormatType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonEffect
                    if (source.PrintSetting.Jimon.JimonEffect != null)
                    {
                        if (source.PrintSetting.Jimon.JimonEffect.Value != null)
                        {
                            // Effect uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonEffect.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectEffectType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Effect = (PrintCopyProtectEffectType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonBackground
                    if (source.PrintSetting.Jimon.JimonBackground != null)
                    {
                        if (source.PrintSetting.Jimon.JimonBackground.Value != null)
                        {
                            // Background uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonBackground.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectBackgroundType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Background = (PrintCopyProtectBackgroundType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonNumberForm
                    if (source.PrintSetting.Jimon.JimonNumberForm != null)
                    {
                        if (source.PrintSetting.Jimon.JimonNumberForm.Value != null)
                        {
                            // The distribution number type uses the tolerant pattern; its start
                            // number is read separately just below.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonNumberForm.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectDistributionNumberType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = (PrintCopyProtectDistributionNumberType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonStartNumber
                    if (source.PrintSetting.Jimon.JimonStartNumber != null)
                    {
                        // The start number uses int.Parse, so non-numeric text throws.
                        m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number = int.Parse(source.PrintSetting.Jimon.JimonStartNumber.Value);
                    }
                    // PrintSetting.Jimon.JimonAngle
                    if (source.PrintSetting.Jimon.JimonAngle != null)
                    {
                        if (source.PrintSetting.Jimon.JimonAngle.Value != null)
                        {
                            // Angle uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonAngle.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectAngleType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = (PrintCopyProtectAngleType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonColor
                    if (source.PrintSetting.Jimon.JimonColor != null)
                    {
                        if (source.PrintSetting.Jimon.JimonColor.Value != null)
                        {
                            // Copy-protect color uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonColor.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectColorType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Color = (PrintCopyProtectColorType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonStyle
                    if (source.PrintSetting.Jimon.JimonStyle != null)
                    {
                        if (source.PrintSetting.Jimon.JimonStyle.Value != null)
                        {
                            // The JimonStyle element fills TextSize through the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonStyle.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectTextSizeType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.TextSize = (PrintCopyProtectTextSizeType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.JimonComposition
                    if (source.PrintSetting.Jimon.JimonComposition != null)
                    {
                        // Composition uses int.Parse and a direct cast, unlike its neighbouring
                        // Detail fields.
                        m_PrintSetting.CopyProtect.Detail.Composition = (PrintCopyProtectCompositionType)int.Parse(source.PrintSetting.Jimon.JimonComposition.Value);
                    }
                    // PrintSetting.Jimon.JimonDensity
                    if (source.PrintSetting.Jimon.JimonDensity != null)
                    {
                        if (source.PrintSetting.Jimon.JimonDensity.Value != null)
                        {
                            // Density uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonDensity.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectDensityType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Density = (PrintCopyProtectDensityType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Jimon.CopyGuard
                    if (source.PrintSetting.Jimon.CopyGuard != null)
                    {
                        // CopyGuard uses int.Parse and a cast to PrintOnOffType.
                        m_PrintSetting.CopyProtect.CopyGuard = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.CopyGuard.Value);
                    }
                    // PrintSetting.Jimon.PasswordCopy
                    if (source.PrintSetting.Jimon.PasswordCopy != null)
                    {
                        // The password-copy flag and the password below are read from two separate
                        // elements, so either can be present without the other.
                        m_PrintSetting.CopyProtect.PasswordCopy.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.PasswordCopy.Value);
                    }
                    // PrintSetting.Jimon.PasswordCopyKey
                    if (source.PrintSetting.Jimon.PasswordCopyKey != null)
                    {
                        // The password string is copied as it is, which may be null if the element
                        // carries none.
                        m_PrintSetting.CopyProtect.PasswordCopy.Password = source.PrintSetting.Jimon.PasswordCopyKey.Password;
                    }
                    // PrintSetting.Jimon.JimonLangcode
                    if (source.PrintSetting.Jimon.JimonLangcode != null)
                    {
                        // Langcode is a plain int and uses int.Parse.
                        m_PrintSetting.CopyProtect.Langcode = int.Parse(source.PrintSetting.Jimon.JimonLangcode.Value);
                    }
                    // PrintSetting.Jimon.JimonContrast
                    if (source.PrintSetting.Jimon.JimonContrast != null)
                    {
                        if (source.PrintSetting.Jimon.JimonContrast.Value != null)
                        {
                            // Contrast is read last in the Jimon block, after Langcode, although
                            // ToReqCloseScreen writes it before Langcode; element order does not
                            // matter here because each is matched by name.
                            if (int.TryParse(source.PrintSetting.Jimon.JimonContrast.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectContrastType), intValue))
                                {
                                    m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.CopyProtect.Detail.Contrast = (PrintCopyProtectContrastType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                            }
                        }
                    }
                }
                // PrintSetting.Paperfold
                if (source.PrintSetting.Paperfold != null)
                {
                    // PrintSetting.Paperfold.PaperfoldMode
                    if (source.PrintSetting.Paperfold.PaperfoldMode != null)
                    {
                        if (source.PrintSetting.Paperfold.PaperfoldMode.Value != null)
                        {
                            // Fold mode uses the tolerant pattern.
                            if (int.TryParse(source.PrintSetting.Paperfold.PaperfoldMode.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPaperFoldType), intValue))
                                {
                                    m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PaperFold.Value = (PrintPaperFoldType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                            }
                        }
                    }
                    // PrintSetting.Paperfold.PaperfoldValue
                    if (source.PrintSetting.Paperfold.PaperfoldValue != null)
                    {
                        if (source.PrintSetting.Paperfold.PaperfoldValue.Value != null)
                        {
                            // The Z-fold value uses the tolerant pattern, separately from the fold
                            // mode.
                            if (int.TryParse(source.PrintSetting.Paperfold.PaperfoldValue.Value, out intValue))
                            {
                                if (!Enum.IsDefined(typeof(PrintPaperZFoldType), intValue))
                                {
                                    m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                                }
                                else
                                {
                                    m_PrintSetting.PaperFold.ZFold = (PrintPaperZFoldType)intValue;
                                }
                            }
                            else
                            {
                                m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                            }
                        }
                    }
                }
                // PrintSetting.OutTray
                if (source.PrintSetting.OutTray != null)
                {
                    if (source.PrintSetting.OutTray.Value != null)
                    {
                        // Output tray is the last tolerant field; as with the others, a null value
                        // keeps the default of the fresh setting.
                        if (int.TryParse(source.PrintSetting.OutTray.Value, out intValue))
                        {
                            if (!Enum.IsDefined(typeof(PrintOutputTrayType), intValue))
                            {
                                m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                            }
                            else
                            {
                                m_PrintSetting.OutputTray.Value = (PrintOutputTrayType)intValue;
                            }
                        }
                        else
                        {
                            m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                        }
                    }
                }
            }
        }
        #endregion        
    }
}
