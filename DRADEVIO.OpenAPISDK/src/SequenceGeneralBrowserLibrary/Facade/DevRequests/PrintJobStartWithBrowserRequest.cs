/*
 * Holds a start-print-job request for browser integration and converts it in both directions
 * between the interface object ReqStartPrintJob and a typed form. The constructor sets the message
 * name, creates a default SelectedPrintSetting and passes the request to Parse. Parse copies the
 * session, node and user, and turns each string print setting into an int or an enum value. When
 * PrintSetting is present, it also builds a PJL command collection from the request's file stream.
 * ToReqStartJob goes the other way: it writes the typed values back as integer strings into a new
 * ReqStartPrintJob. Both methods work on the same private fields and on the session, node and
 * device fields inherited from GeneralBrowserDevRequest.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings;

    /// <summary>
    /// PrintJobStartWithBrowserRequest は、
    /// 印刷Job起動（ブラウザ連携用）リクエストデータを保持するクラスです。
    /// </summary>
    public class PrintJobStartWithBrowserRequest : GeneralBrowserDevRequest
    {
        #region Private member variables
        /// <summary>
        /// User ID taken from the User element. Only Parse assigns it, and only when User is
        /// present, so it stays null for a request without a User element.
        /// </summary>
        private string m_UserID;
        /// <summary>
        /// User name, copied in the same step as m_UserID. The two values therefore always come
        /// from the same User element, even when one of them is null.
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// Typed print settings. The constructor assigns a default instance before Parse runs, so
        /// the field is set after construction even when the request has no PrintSetting. When
        /// PrintSetting is present, Parse replaces the whole instance with a fresh one.
        /// </summary>
        private SelectedPrintSetting m_PrintSetting;
        /// <summary>
        /// PJL commands read from the request's FileStream. The field stays null until Parse sees a
        /// PrintSetting element, and ToReqStartJob checks it for null to choose which stream to
        /// write.
        /// </summary>
        private PjlItemCollection m_PjlCommands;
        /// <summary>
        /// The request object most recently passed to Parse, exposed as BaseObject. ToReqStartJob
        /// reads only its FileStream, and only when m_PjlCommands is null.
        /// </summary>
        private ReqStartPrintJob m_BaseObject;
        #endregion


        #region Constructors

        /// <summary>
        /// 引数指定のコンストラクタです。
        /// </summary>
        /// <param name="request">印刷Job起動（ブラウザ連携用）リクエストオブジェクト</param>
        public PrintJobStartWithBrowserRequest(ReqStartPrintJob request)
        {
            // Inherited field. This class always sets it to the same literal, whatever the request
            // contains.
            m_MessageName = "DevReqExtStartJob";
            // Default settings, so that the PrintSetting property and ToReqStartJob have an object
            // to read when the request carries no PrintSetting element. Parse replaces this
            // instance only when that element is present.
            m_PrintSetting = new SelectedPrintSetting();
            // Parse throws ArgumentNullException for a null request, so construction fails for
            // null. Format errors from the int.Parse calls inside Parse also surface from this
            // constructor.
            Parse(request);
        }
        #endregion


        #region Converter methods

        /// <summary>
        /// 現在の内容をReqStartJobへ変換して返します。
        /// </summary>
        /// <returns>ReqStartJobオブジェクト</returns>
        public ReqStartPrintJob ToReqStartJob()
        {
            // Builds a new object on every call instead of editing BaseObject. Repeated calls
            // return independent objects, and BaseObject itself is not changed here.
            var ret = new ReqStartPrintJob();
            ret.DeviceInformation = new DeviceInformation();
            // Device ID comes from the inherited m_MacAddress. Parse does not assign that field,
            // so whatever it holds at call time is written.
            ret.DeviceInformation.DeviceID = m_MacAddress;
            ret.ApplicationRegistration = new  IF.ReqStartPrintJobNS.ApplicationRegistration();
            // Node and session ID come from inherited fields that Parse fills from the request.
            // When the request lacked them, the values held before Parse are written.
            ret.ApplicationRegistration.Node = m_MfpNode;
            ret.Session = new IF.ReqStartPrintJobNS.Session();
            ret.Session.ID = m_SessionID;
            ret.User = new User();
            // User ID and name are written as held. Both are null when the parsed request had no
            // User element, but the User element is still created here.
            ret.User.ID = m_UserID;
            ret.User.Name = m_UserName;
            ret.PrintSetting = new IF.Common.PrintSettingNS.PrintSetting();
            // 印刷設定
            ret.PrintSetting.Copies = new IF.Common.PrintSettingNS.Copies();
            // Copies is an int, so it goes out as its decimal string. For example, an input of
            // "02" is parsed to 2 and written back as "2".
            ret.PrintSetting.Copies.Value = m_PrintSetting.Copies.ToString();
            ret.PrintSetting.MediaSource = new IF.Common.PrintSettingNS.MediaSource();
            // Each enum setting is cast to int and written as a decimal string, which reverses the
            // TryParse and IsDefined step in Parse. A value that Parse mapped to Undefined is
            // written as that member's number, not as the original text.
            ret.PrintSetting.MediaSource.Value = ((int)m_PrintSetting.MediaSource.Value).ToString();
            ret.PrintSetting.Duplex = new IF.Common.PrintSettingNS.Duplex();
            // Duplex uses the same cast-and-format step. Every element in this block is created
            // unconditionally, so settings the request omitted are written with the defaults of
            // SelectedPrintSetting.
            ret.PrintSetting.Duplex.Value = ((int)m_PrintSetting.Duplex.Value).ToString();
            ret.PrintSetting.Staple = new IF.Common.PrintSettingNS.Staple();
            // Staple is written the same way, from the Staple value of the typed settings.
            ret.PrintSetting.Staple.Value = ((int)m_PrintSetting.Staple.Value).ToString();
            ret.PrintSetting.Punch = new IF.Common.PrintSettingNS.Punch();
            // Punch is written the same way, from the Punch value of the typed settings.
            ret.PrintSetting.Punch.Value = ((int)m_PrintSetting.Punch.Value).ToString();
            ret.PrintSetting.Color = new IF.Common.PrintSettingNS.Color();
            // Colour, binding, assortment and output style follow the same integer-string pattern
            // as the settings above.
            ret.PrintSetting.Color.Value = ((int)m_PrintSetting.Color.Value).ToString();
            ret.PrintSetting.Bind = new IF.Common.PrintSettingNS.Bind();
            ret.PrintSetting.Bind.Value = ((int)m_PrintSetting.Bind.Value).ToString();
            ret.PrintSetting.Assortment = new IF.Common.PrintSettingNS.Assortment();
            ret.PrintSetting.Assortment.Value = ((int)m_PrintSetting.Assortment.Value).ToString();
            ret.PrintSetting.OutputStyle = new IF.Common.PrintSettingNS.OutputStyle();
            ret.PrintSetting.OutputStyle.Value = ((int)m_PrintSetting.OutputStyle.Value).ToString();
            // The page stamp is written as a nested group. Its on/off flag, position, cover sheet,
            // start numbers, number type and colour all come from the PageStamp part of the typed
            // settings.
            ret.PrintSetting.PageStamp = new IF.Common.PrintSettingNS.PageStamp();
            ret.PrintSetting.PageStamp.PageStampOn = new IF.Common.PrintSettingNS.PageStampOn();
            // The on/off flag was read by Parse with a direct cast and no IsDefined check, so any
            // integer it held comes back out unchanged.
            ret.PrintSetting.PageStamp.PageStampOn.Value = ((int)m_PrintSetting.PageStamp.Value).ToString();
            ret.PrintSetting.PageStamp.PagePosition = new IF.Common.PrintSettingNS.PagePosition();
            ret.PrintSetting.PageStamp.PagePosition.Value = ((int)m_PrintSetting.PageStamp.Position).ToString();
            ret.PrintSetting.PageStamp.PageStampCover = new IF.Common.PrintSettingNS.PageStampCover();
            ret.PrintSetting.PageStamp.PageStampCover.Value = ((int)m_PrintSetting.PageStamp.CoverSheet).ToString();
            ret.PrintSetting.PageStamp.StartPageNo = new IF.Common.PrintSettingNS.StartPageNo();
            // Start page and start chapter numbers are ints written with ToString, so they
            // round-trip like Copies rather than through an enum.
            ret.PrintSetting.PageStamp.StartPageNo.Value = m_PrintSetting.PageStamp.StartingPageNumber.ToString();
            ret.PrintSetting.PageStamp.StartChapterNo = new IF.Common.PrintSettingNS.StartChapterNo();
            ret.PrintSetting.PageStamp.StartChapterNo.Value = m_PrintSetting.PageStamp.StartingChapterNumber.ToString();
            ret.PrintSetting.PageStamp.PageType = new IF.Common.PrintSettingNS.PageType();
            ret.PrintSetting.PageStamp.PageType.Value = ((int)m_PrintSetting.PageStamp.NumberType).ToString();
            ret.PrintSetting.PageStamp.PageColor = new IF.Common.PrintSettingNS.PageColor();
            ret.PrintSetting.PageStamp.PageColor.Value = ((int)m_PrintSetting.PageStamp.Color).ToString();
            // The date stamp group mirrors the DateStamp branch in Parse. The DateOnlyFirstPage
            // element carries the Pages value, and DateKind and TimeKind carry the date and time
            // formats.
            ret.PrintSetting.DateStamp = new IF.Common.PrintSettingNS.DateStamp();
            ret.PrintSetting.DateStamp.DateStampOn = new IF.Common.PrintSettingNS.DateStampOn();
            ret.PrintSetting.DateStamp.DateStampOn.Value = ((int)m_PrintSetting.DateStamp.Value).ToString();
            ret.PrintSetting.DateStamp.DateKind = new IF.Common.PrintSettingNS.DateKind();
            ret.PrintSetting.DateStamp.DateKind.Value = ((int)m_PrintSetting.DateStamp.DateFormat).ToString();
            ret.PrintSetting.DateStamp.TimeKind = new IF.Common.PrintSettingNS.TimeKind();
            ret.PrintSetting.DateStamp.TimeKind.Value = ((int)m_PrintSetting.DateStamp.TimeFormat).ToString();
            ret.PrintSetting.DateStamp.DatePosition = new IF.Common.PrintSettingNS.DatePosition();
            ret.PrintSetting.DateStamp.DatePosition.Value = ((int)m_PrintSetting.DateStamp.Position).ToString();
            ret.PrintSetting.DateStamp.DateOnlyFirstPage = new IF.Common.PrintSettingNS.DateOnlyFirstPage();
            ret.PrintSetting.DateStamp.DateOnlyFirstPage.Value = ((int)m_PrintSetting.DateStamp.Pages).ToString();
            ret.PrintSetting.DateStamp.DateColor = new IF.Common.PrintSettingNS.DateColor();
            ret.PrintSetting.DateStamp.DateColor.Value = ((int)m_PrintSetting.DateStamp.Color).ToString();
            // The Jimon group is filled from CopyProtect: the on/off flag from its Value, pattern
            // data from Pattern, appearance from Detail, and the guard, password and language
            // options from CopyProtect itself.
            ret.PrintSetting.Jimon = new IF.Common.PrintSettingNS.Jimon();
            ret.PrintSetting.Jimon.JimonOn = new IF.Common.PrintSettingNS.JimonOn();
            ret.PrintSetting.Jimon.JimonOn.Value = ((int)m_PrintSetting.CopyProtect.Value ).ToString();
            ret.PrintSetting.Jimon.JimonPattern = new IF.Common.PrintSettingNS.JimonPattern();
            ret.PrintSetting.Jimon.JimonPattern.JimonPatternValueList = new IF.Common.PrintSettingNS.JimonPatternValueList();
            // Writes one string for each entry in Pattern.Values, in list order, and an empty list
            // gives an empty JimonPatternValueList. For example, Values holding members numbered 1
            // and 4 produce the strings "1" and "4".
            foreach(PrintCopyProtectPatternType type in m_PrintSetting.CopyProtect.Pattern.Values) {
                ret.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Add(((int)type).ToString());
            }
            ret.PrintSetting.Jimon.JimonPatternIndex = new IF.Common.PrintSettingNS.JimonPatternIndex();
            ret.PrintSetting.Jimon.JimonPatternIndex.JimonPatternIndexValueList = new IF.Common.PrintSettingNS.JimonPatternIndexValueList();
            // The index list always gets exactly one entry, the number of PresetStamp.Value,
            // whatever the incoming JimonPatternIndex held. Parse reads that element through
            // PresetStamp.Parse.
            ret.PrintSetting.Jimon.JimonPatternIndex.JimonPatternIndexValueList.Add(((int)m_PrintSetting.CopyProtect.Pattern.PresetStamp.Value).ToString());
            ret.PrintSetting.Jimon.JimonDateKind = new IF.Common.PrintSettingNS.JimonDateKind();
            ret.PrintSetting.Jimon.JimonDateKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DateFormat).ToString();
            ret.PrintSetting.Jimon.JimonTimeKind = new IF.Common.PrintSettingNS.JimonTimeKind();
            ret.PrintSetting.Jimon.JimonTimeKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.TimeFormat).ToString();
            ret.PrintSetting.Jimon.JimonEffect = new IF.Common.PrintSettingNS.JimonEffect();
            ret.PrintSetting.Jimon.JimonEffect.Value = ((int)m_PrintSetting.CopyProtect.Detail.Effect).ToString();
            ret.PrintSetting.Jimon.JimonBackground = new IF.Common.PrintSettingNS.JimonBackground();
            ret.PrintSetting.Jimon.JimonBackground.Value = ((int)m_PrintSetting.CopyProtect.Detail.Background).ToString();
            ret.PrintSetting.Jimon.JimonNumberForm = new IF.Common.PrintSettingNS.JimonNumberForm();
            // The number form is the enum number of DistributionNumber.Value, while the start
            // number that follows is its int Number written directly.
            ret.PrintSetting.Jimon.JimonNumberForm.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value).ToString();
            ret.PrintSetting.Jimon.JimonStartNumber = new IF.Common.PrintSettingNS.JimonStartNumber();
            ret.PrintSetting.Jimon.JimonStartNumber.Value = m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number.ToString();
            ret.PrintSetting.Jimon.JimonAngle = new IF.Common.PrintSettingNS.JimonAngle();
            ret.PrintSetting.Jimon.JimonAngle.Value = ((int)m_PrintSetting.CopyProtect.Pattern.Angle).ToString();
            ret.PrintSetting.Jimon.JimonColor = new IF.Common.PrintSettingNS.JimonColor();
            ret.PrintSetting.Jimon.JimonColor.Value = ((int)m_PrintSetting.CopyProtect.Detail.Color).ToString();
            ret.PrintSetting.Jimon.JimonStyle = new IF.Common.PrintSettingNS.JimonStyle();
            // The JimonStyle element carries Detail.TextSize, the same pairing that Parse uses
            // when reading JimonStyle.
            ret.PrintSetting.Jimon.JimonStyle.Value = ((int)m_PrintSetting.CopyProtect.Detail.TextSize).ToString();
            ret.PrintSetting.Jimon.JimonComposition = new IF.Common.PrintSettingNS.JimonComposition();
            ret.PrintSetting.Jimon.JimonComposition.Value = ((int)m_PrintSetting.CopyProtect.Detail.Composition).ToString();
            ret.PrintSetting.Jimon.JimonDensity = new IF.Common.PrintSettingNS.JimonDensity();
            ret.PrintSetting.Jimon.JimonDensity.Value = ((int)m_PrintSetting.CopyProtect.Detail.Density).ToString();
            ret.PrintSetting.Jimon.JimonContrast = new IF.Common.PrintSettingNS.JimonContrast();
            ret.PrintSetting.Jimon.JimonContrast.Value = ((int)m_PrintSetting.CopyProtect.Detail.Contrast).ToString();
            ret.PrintSetting.Jimon.JimonLangcode = new IF.Common.PrintSettingNS.JimonLangcode();
            // Langcode is an int and is written directly, without an enum cast.
            ret.PrintSetting.Jimon.JimonLangcode.Value = m_PrintSetting.CopyProtect.Langcode.ToString();
            ret.PrintSetting.Jimon.CopyGuard = new IF.Common.PrintSettingNS.CopyGuard();
            // Parse read CopyGuard with int.Parse and a direct cast, so any integer it held,
            // defined as a member or not, is written back unchanged.
            ret.PrintSetting.Jimon.CopyGuard.Value = ((int)m_PrintSetting.CopyProtect.CopyGuard).ToString();
            ret.PrintSetting.Jimon.PasswordCopy = new IF.Common.PrintSettingNS.PasswordCopy();
            ret.PrintSetting.Jimon.PasswordCopy.Value = ((int)m_PrintSetting.CopyProtect.PasswordCopy.Value).ToString();
            ret.PrintSetting.Jimon.PasswordCopyKey = new IF.Common.PrintSettingNS.PasswordCopyKey();
            // The password string is copied as held, with no conversion.
            ret.PrintSetting.Jimon.PasswordCopyKey.Password = m_PrintSetting.CopyProtect.PasswordCopy.Password;
            ret.PrintSetting.Paperfold = new IF.Common.PrintSettingNS.Paperfold();
            ret.PrintSetting.Paperfold.PaperfoldMode = new IF.Common.PrintSettingNS.PaperfoldMode();
            // Fold mode and Z-fold value are two separate enums inside PaperFold, written to
            // PaperfoldMode and PaperfoldValue respectively.
            ret.PrintSetting.Paperfold.PaperfoldMode.Value = ((int)m_PrintSetting.PaperFold.Value).ToString();
            ret.PrintSetting.Paperfold.PaperfoldValue = new IF.Common.PrintSettingNS.PaperfoldValue();
            ret.PrintSetting.Paperfold.PaperfoldValue.Value = ((int)m_PrintSetting.PaperFold.ZFold).ToString();
            ret.PrintSetting.OutTray = new IF.Common.PrintSettingNS.OutTray();
            // Output tray is the last print setting written; only the file stream follows.
            ret.PrintSetting.OutTray.Value = ((int)m_PrintSetting.OutputTray.Value).ToString();
            // The PJL stream is rebuilt from the parsed command collection when there is one, so
            // any edits made through PjlCommands are included in the output. Otherwise the stream
            // of BaseObject is passed as received.
            if(m_PjlCommands != null) {
                ret.FileStream = m_PjlCommands.GetPjlStream();
            }
            else {
                ret.FileStream = m_BaseObject.FileStream;
            }
            return ret;
        }

        /// <summary>
        /// ReqStartJobの内容を現在のインスタンスへ反映します。
        /// </summary>
        /// <param name="source">ReqStartJobオブジェクト</param>
        public void Parse(ReqStartPrintJob source)
        {
            //引数NULLチェック
            if(source == null) {
                // Only a null argument is rejected up front. Other missing parts are checked and
                // skipped one field at a time below.
                throw new ArgumentNullException("source");
            }
            // Stored before any field is parsed. If a later int.Parse throws, BaseObject already
            // points to this source, with some fields updated and the rest left as before.
            m_BaseObject = source;
            if(source.Session != null) {
                // The session ID is taken only when a Session element exists; otherwise the
                // inherited value is left as it was.
                m_SessionID = source.Session.ID;
            }
            if(source.ApplicationRegistration.Node != null) {
                // Node is copied only when it is non-null, so a null Node leaves the inherited
                // m_MfpNode unchanged.
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if(source.User != null) {
                // ID and name are overwritten together whenever User exists, even when one of them
                // is null.
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
            if(source.PrintSetting!=null) {
                // A fresh instance discards the values from the constructor default or from an
                // earlier Parse. Settings the request omits therefore fall back to the defaults of
                // SelectedPrintSetting, not to earlier values.
                m_PrintSetting = new SelectedPrintSetting();
                // 印刷設定
                if(source.PrintSetting.Copies != null) {
                    // Uses int.Parse, not TryParse. A null value throws ArgumentNullException and
                    // non-numeric text throws FormatException, which stops Parse after BaseObject,
                    // session, node and user are already set.
                    m_PrintSetting.Copies = int.Parse(source.PrintSetting.Copies.Value);
                }
                // A single out variable shared by every TryParse below. Each use overwrites it, so
                // it holds only the number of the field currently being read.
                int byteData;
                // Most enum settings follow this three-way rule. A missing element or null Value
                // leaves the default. Text that is not an integer, or an integer with no member in
                // the enum, becomes Undefined. A defined integer is cast. For example, "abc" gives
                // Undefined, while the digits of a defined member give that member.
                if(source.PrintSetting.MediaSource != null) {
                    if(source.PrintSetting.MediaSource.Value != null) {
                        if(int.TryParse(source.PrintSetting.MediaSource.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintMediaSourceType), byteData)) {
                                m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                            }
                            else {
                                m_PrintSetting.MediaSource.Value = (PrintMediaSourceType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.MediaSource.Value = PrintMediaSourceType.Undefined;
                        }
                    }
                }
                // Duplex follows the same three-way rule with PrintDuplexType, and ToReqStartJob
                // writes the result back as its integer.
                if(source.PrintSetting.Duplex != null) {
                    if(source.PrintSetting.Duplex.Value != null) {
                        if(int.TryParse(source.PrintSetting.Duplex.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintDuplexType), byteData)) {
                                m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                            }
                            else {
                                m_PrintSetting.Duplex.Value = (PrintDuplexType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.Duplex.Value = PrintDuplexType.Undefined;
                        }
                    }
                }
                // Staple follows the same rule with PrintStapleType. Unparseable text and unknown
                // numbers both become Undefined.
                if(source.PrintSetting.Staple != null) {
                    if(source.PrintSetting.Staple.Value != null) {
                        if(int.TryParse(source.PrintSetting.Staple.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintStapleType), byteData)) {
                                m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                            }
                            else {
                                m_PrintSetting.Staple.Value = (PrintStapleType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.Staple.Value = PrintStapleType.Undefined;
                        }
                    }
                }
                // Punch follows the same rule with PrintPunchType. A null Value leaves the default
                // from the fresh settings object.
                if (source.PrintSetting.Punch != null) {
                    if (source.PrintSetting.Punch.Value != null) {
                        if (int.TryParse(source.PrintSetting.Punch.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintPunchType), byteData)) {
                                m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                            }
                            else {
                                m_PrintSetting.Punch.Value = (PrintPunchType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.Punch.Value = PrintPunchType.Undefined;
                        }
                    }
                }
                // Colour follows the same rule with PrintColorType, stored in Color.Value.
                if(source.PrintSetting.Color != null) {
                    if(source.PrintSetting.Color.Value != null) {
                        if(int.TryParse(source.PrintSetting.Color.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintColorType), byteData)) {
                                m_PrintSetting.Color.Value = PrintColorType.Undefined;
                            }
                            else {
                                m_PrintSetting.Color.Value = (PrintColorType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.Color.Value = PrintColorType.Undefined;
                        }
                    }
                }
                // Binding follows the same rule with PrintBindType.
                if(source.PrintSetting.Bind != null) {
                    if(source.PrintSetting.Bind.Value != null) {
                        if(int.TryParse(source.PrintSetting.Bind.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintBindType), byteData)) {
                                m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                            }
                            else {
                                m_PrintSetting.Bind.Value = (PrintBindType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.Bind.Value = PrintBindType.Undefined;
                        }
                    }
                }
                // Assortment follows the same rule with PrintAssortmentType.
                if (source.PrintSetting.Assortment != null) {
                    if (source.PrintSetting.Assortment.Value != null) {
                        if (int.TryParse(source.PrintSetting.Assortment.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintAssortmentType), byteData)) {
                                m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                            }
                            else {
                                m_PrintSetting.Assortment.Value = (PrintAssortmentType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.Assortment.Value = PrintAssortmentType.Undefined;
                        }
                    }
                }
                // Output style follows the same rule with PrintOutputStyleType. It is the last
                // single-value setting before the stamp groups.
                if (source.PrintSetting.OutputStyle != null) {
                    if (source.PrintSetting.OutputStyle.Value != null) {
                        if (int.TryParse(source.PrintSetting.OutputStyle.Value, out byteData)) {
                            if (!Enum.IsDefined(typeof(PrintOutputStyleType), byteData)) {
                                m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                            }
                            else {
                                m_PrintSetting.OutputStyle.Value = (PrintOutputStyleType)byteData;
                            }
                        }
                        else {
                            m_PrintSetting.OutputStyle.Value = PrintOutputStyleType.Undefined;
                        }
                    }
                }
                // Each page stamp sub-element is optional, and only those present change the
                // defaults of the fresh settings object.
                if(source.PrintSetting.PageStamp != null) {
                    if(source.PrintSetting.PageStamp.PageStampOn != null) {
                        // On/off flags are read with int.Parse and cast without an IsDefined
                        // check. Unlike the enum fields above, they throw on null or non-numeric
                        // text, and a number with no member is kept as is rather than mapped to
                        // Undefined.
                        m_PrintSetting.PageStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.PageStamp.PageStampOn.Value);
                    }
                    if(source.PrintSetting.PageStamp.PagePosition != null) {
                        if(source.PrintSetting.PageStamp.PagePosition.Value != null) {
                            // Position uses PrintStampPositionType, the same enum that
                            // DatePosition uses below.
                            if(int.TryParse(source.PrintSetting.PageStamp.PagePosition.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintStampPositionType), byteData)) {
                                    m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                                }
                                else {
                                    m_PrintSetting.PageStamp.Position = (PrintStampPositionType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.PageStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.PageStamp.PageStampCover != null) {
                        if(source.PrintSetting.PageStamp.PageStampCover.Value != null) {
                            // The cover sheet setting follows the three-way rule with
                            // PrintPageStampCoverSheetType.
                            if(int.TryParse(source.PrintSetting.PageStamp.PageStampCover.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintPageStampCoverSheetType), byteData)) {
                                    m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                                }
                                else {
                                    m_PrintSetting.PageStamp.CoverSheet = (PrintPageStampCoverSheetType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.PageStamp.CoverSheet = PrintPageStampCoverSheetType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.PageStamp.StartPageNo != null) {
                        // The start page number is read with int.Parse, so it throws on null or
                        // non-numeric text. There is no range check, so zero or negative numbers
                        // are stored as given.
                        m_PrintSetting.PageStamp.StartingPageNumber = int.Parse(source.PrintSetting.PageStamp.StartPageNo.Value);
                    }
                    if(source.PrintSetting.PageStamp.StartChapterNo != null) {
                        // The start chapter number is handled like the start page number:
                        // int.Parse with no range check.
                        m_PrintSetting.PageStamp.StartingChapterNumber = int.Parse(source.PrintSetting.PageStamp.StartChapterNo.Value);
                    }
                    if(source.PrintSetting.PageStamp.PageType != null) {
                        if(source.PrintSetting.PageStamp.PageType.Value != null) {
                            // The number type follows the three-way rule with
                            // PrintPageStampNumberType.
                            if(int.TryParse(source.PrintSetting.PageStamp.PageType.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintPageStampNumberType), byteData)) {
                                    m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                                }
                                else {
                                    m_PrintSetting.PageStamp.NumberType = (PrintPageStampNumberType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.PageStamp.NumberType = PrintPageStampNumberType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.PageStamp.PageColor != null) {
                        if(source.PrintSetting.PageStamp.PageColor.Value != null) {
                            // The page stamp colour uses PrintStampColorType, the same enum that
                            // DateColor uses below.
                            if(int.TryParse(source.PrintSetting.PageStamp.PageColor.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintStampColorType), byteData)) {
                                    m_PrintSetting.PageStamp.Color = PrintStampColorType.Undefined;
                                }
                                else {
                                    m_PrintSetting.PageStamp.Color = (PrintStampColorType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.PageStamp.Color = PrintStampColorType.Undefined;
                            }
                        }
                    }
                }
                // The date stamp group has the same structure as the page stamp group. Each
                // sub-element is optional and is read into DateStamp.
                if(source.PrintSetting.DateStamp != null) {
                    if(source.PrintSetting.DateStamp.DateStampOn != null) {
                        // The date stamp on/off flag is read like the page stamp flag: int.Parse
                        // and a direct cast, with no Undefined fallback.
                        m_PrintSetting.DateStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.DateStamp.DateStampOn.Value);
                    }
                    if(source.PrintSetting.DateStamp.DateKind != null) {
                        if(source.PrintSetting.DateStamp.DateKind.Value != null) {
                            // DateKind fills DateStamp.DateFormat using PrintDateFormatType, the
                            // enum that the Jimon date kind also uses.
                            if(int.TryParse(source.PrintSetting.DateStamp.DateKind.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintDateFormatType), byteData)) {
                                    m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                                }
                                else {
                                    m_PrintSetting.DateStamp.DateFormat = (PrintDateFormatType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.DateStamp.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.DateStamp.TimeKind != null) {
                        if(source.PrintSetting.DateStamp.TimeKind.Value != null) {
                            // TimeKind fills DateStamp.TimeFormat using PrintTimeFormatType.
                            if(int.TryParse(source.PrintSetting.DateStamp.TimeKind.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintTimeFormatType), byteData)) {
                                    m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                                else {
                                    m_PrintSetting.DateStamp.TimeFormat = (PrintTimeFormatType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.DateStamp.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.DateStamp.DatePosition != null) {
                        if(source.PrintSetting.DateStamp.DatePosition.Value != null) {
                            // The date position follows the three-way rule with
                            // PrintStampPositionType.
                            if(int.TryParse(source.PrintSetting.DateStamp.DatePosition.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintStampPositionType), byteData)) {
                                    m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                                }
                                else {
                                    m_PrintSetting.DateStamp.Position = (PrintStampPositionType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.DateStamp.Position = PrintStampPositionType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.DateStamp.DateOnlyFirstPage != null) {
                        if(source.PrintSetting.DateStamp.DateOnlyFirstPage.Value != null) {
                            // The DateOnlyFirstPage element is stored in DateStamp.Pages as a
                            // PrintDateStampPagesType value.
                            if(int.TryParse(source.PrintSetting.DateStamp.DateOnlyFirstPage.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintDateStampPagesType), byteData)) {
                                    m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                                }
                                else {
                                    m_PrintSetting.DateStamp.Pages = (PrintDateStampPagesType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.DateStamp.Pages = PrintDateStampPagesType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.DateStamp.DateColor != null) {
                        if(source.PrintSetting.DateStamp.DateColor.Value != null) {
                            // The date colour follows the three-way rule with PrintStampColorType.
                            if(int.TryParse(source.PrintSetting.DateStamp.DateColor.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintStampColorType), byteData)) {
                                    m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                                }
                                else {
                                    m_PrintSetting.DateStamp.Color = (PrintStampColorType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.DateStamp.Color = PrintStampColorType.Undefined;
                            }
                        }
                    }
                }
                // The Jimon group fills CopyProtect, together with its Pattern and Detail parts.
                if(source.PrintSetting.Jimon != null) {
                    if(source.PrintSetting.Jimon.JimonOn != null) {
                        // The Jimon on/off flag uses int.Parse and a direct cast, like the other
                        // on/off flags.
                        m_PrintSetting.CopyProtect.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.JimonOn.Value);
                    }
                    if(source.PrintSetting.Jimon.JimonPattern != null) {
                        // Both the list object and its Value must exist before the loop runs.
                        if(source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList != null && source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value != null) {
                            foreach(string value in source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value) {
                                // Appends to Pattern.Values of the fresh settings object. Each
                                // string goes through int.Parse and a cast with no IsDefined
                                // check, so one bad entry throws and leaves the earlier entries
                                // already added.
                                m_PrintSetting.CopyProtect.Pattern.Values.Add((PrintCopyProtectPatternType)int.Parse(value));
                            }
                        }
                    }
                    if(source.PrintSetting.Jimon.JimonPatternIndex != null) {
                        // Index parsing is delegated to PresetStamp.Parse. ToReqStartJob writes
                        // back only a single index value.
                        m_PrintSetting.CopyProtect.Pattern.PresetStamp.Parse(source.PrintSetting.Jimon.JimonPatternIndex);
                    }
                    if(source.PrintSetting.Jimon.JimonDateKind != null) {
                        if(source.PrintSetting.Jimon.JimonDateKind.Value != null) {
                            // The Jimon date kind fills Pattern.DateFormat using
                            // PrintDateFormatType and the three-way rule.
                            if(int.TryParse(source.PrintSetting.Jimon.JimonDateKind.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintDateFormatType), byteData)) {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Pattern.DateFormat = (PrintDateFormatType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.CopyProtect.Pattern.DateFormat = PrintDateFormatType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.Jimon.JimonTimeKind != null) {
                        if(source.PrintSetting.Jimon.JimonTimeKind.Value != null) {
                            // The Jimon time kind fills Pattern.TimeFormat using
                            // PrintTimeFormatType.
                            if(int.TryParse(source.PrintSetting.Jimon.JimonTimeKind.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintTimeFormatType), byteData)) {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Pattern.TimeFormat = (PrintTimeFormatType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.CopyProtect.Pattern.TimeFormat = PrintTimeFormatType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.Jimon.JimonEffect != null) {
                        if(source.PrintSetting.Jimon.JimonEffect.Value != null) {
                            // The effect goes to Detail.Effect as a PrintCopyProtectEffectType
                            // value.
                            if(int.TryParse(source.PrintSetting.Jimon.JimonEffect.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectEffectType), byteData)) {
                                    m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Detail.Effect = (PrintCopyProtectEffectType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.CopyProtect.Detail.Effect = PrintCopyProtectEffectType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.Jimon.JimonBackground != null) {
                        if(source.PrintSetting.Jimon.JimonBackground.Value != null) {
                            // The background goes to Detail.Background as a
                            // PrintCopyProtectBackgroundType value.
                            if(int.TryParse(source.PrintSetting.Jimon.JimonBackground.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectBackgroundType), byteData)) {
                                    m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Detail.Background = (PrintCopyProtectBackgroundType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.CopyProtect.Detail.Background = PrintCopyProtectBackgroundType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.Jimon.JimonNumberForm != null) {
                        if(source.PrintSetting.Jimon.JimonNumberForm.Value != null) {
                            // The number form goes to DistributionNumber.Value. The start number
                            // that follows is a plain int on the same object.
                            if(int.TryParse(source.PrintSetting.Jimon.JimonNumberForm.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectDistributionNumberType), byteData)) {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = (PrintCopyProtectDistributionNumberType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = PrintCopyProtectDistributionNumberType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.Jimon.JimonStartNumber != null) {
                        // The start number is read with int.Parse, so null or non-numeric text
                        // throws. It is stored as an int with no range check.
                        m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number = int.Parse(source.PrintSetting.Jimon.JimonStartNumber.Value);
                    }
                    if(source.PrintSetting.Jimon.JimonAngle != null) {
                        if(source.PrintSetting.Jimon.JimonAngle.Value != null) {
                            // The angle goes to Pattern.Angle as a PrintCopyProtectAngleType
                            // value.
                            if(int.TryParse(source.PrintSetting.Jimon.JimonAngle.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectAngleType), byteData)) {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Pattern.Angle = (PrintCopyProtectAngleType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.CopyProtect.Pattern.Angle = PrintCopyProtectAngleType.Undefined;
                            }
                        }
                    }
                    if(source.PrintSetting.Jimon.JimonColor != null) {
                        if(source.PrintSetting.Jimon.JimonColor.Value != null) {
                            // The Jimon colour goes to Detail.Color as a PrintCopyProtectColorType
                            // value.
                            if(int.TryParse(source.PrintSetting.Jimon.JimonColor.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintCopyProtectColorType), byteData)) {
                                    m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Detail.Color = (PrintCopyProtectColorType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.CopyProtect.Detail.Color = PrintCopyProtectColorType.Undefined;
                            }
                        }
                    }
                        if(source.PrintSetting.Jimon.JimonStyle != null) {
                            if(source.PrintSetting.Jimon.JimonStyle.Value != null) {
                                // The JimonStyle element feeds Detail.TextSize, and ToReqStartJob
                                // writes TextSize back into JimonStyle.
                                if(int.TryParse(source.PrintSetting.Jimon.JimonStyle.Value, out byteData)) {
                                    if (!Enum.IsDefined(typeof(PrintCopyProtectTextSizeType), byteData)) {
                                        m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                                    }
                                    else {
                                        m_PrintSetting.CopyProtect.Detail.TextSize = (PrintCopyProtectTextSizeType)byteData;
                                    }
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Detail.TextSize = PrintCopyProtectTextSizeType.Undefined;
                                }
                            }
                        }
                        if(source.PrintSetting.Jimon.JimonComposition != null) {
                            if(source.PrintSetting.Jimon.JimonComposition.Value != null) {
                                // The composition goes to Detail.Composition as a
                                // PrintCopyProtectCompositionType value.
                                if(int.TryParse(source.PrintSetting.Jimon.JimonComposition.Value, out byteData)) {
                                    if (!Enum.IsDefined(typeof(PrintCopyProtectCompositionType), byteData)) {
                                        m_PrintSetting.CopyProtect.Detail.Composition = PrintCopyProtectCompositionType.Undefined;
                                    }
                                    else {
                                        m_PrintSetting.CopyProtect.Detail.Composition = (PrintCopyProtectCompositionType)byteData;
                                    }
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Detail.Composition = PrintCopyProtectCompositionType.Undefined;
                                }
                            }
                        }
                        if(source.PrintSetting.Jimon.JimonDensity != null) {
                            if(source.PrintSetting.Jimon.JimonDensity.Value != null) {
                                // The density goes to Detail.Density as a
                                // PrintCopyProtectDensityType value.
                                if(int.TryParse(source.PrintSetting.Jimon.JimonDensity.Value, out byteData)) {
                                    if (!Enum.IsDefined(typeof(PrintCopyProtectDensityType), byteData)) {
                                        m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                                    }
                                    else {
                                        m_PrintSetting.CopyProtect.Detail.Density = (PrintCopyProtectDensityType)byteData;
                                    }
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Detail.Density = PrintCopyProtectDensityType.Undefined;
                                }
                            }
                        }
                        if(source.PrintSetting.Jimon.CopyGuard != null) {
                            // CopyGuard is an on/off value read with int.Parse and a direct cast.
                            m_PrintSetting.CopyProtect.CopyGuard = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.CopyGuard.Value);
                        }
                        if(source.PrintSetting.Jimon.PasswordCopy != null) {
                            // The password-copy flag is read like the other on/off flags and is
                            // stored separately from the password string.
                            m_PrintSetting.CopyProtect.PasswordCopy.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.PasswordCopy.Value);
                        }
                        if(source.PrintSetting.Jimon.PasswordCopyKey != null) {
                            // The password string is copied unchanged. It is null if the element
                            // exists but its Password is null.
                            m_PrintSetting.CopyProtect.PasswordCopy.Password = source.PrintSetting.Jimon.PasswordCopyKey.Password;
                        }
                        if(source.PrintSetting.Jimon.JimonLangcode != null) {
                            // The language code is read with int.Parse and stored as an int, not
                            // an enum.
                            m_PrintSetting.CopyProtect.Langcode = int.Parse(source.PrintSetting.Jimon.JimonLangcode.Value);
                        }
                        if(source.PrintSetting.Jimon.JimonContrast != null) {
                            if(source.PrintSetting.Jimon.JimonContrast.Value != null) {
                                // Contrast is read last in this group. The Jimon fields are
                                // independent, so the order in which they are read does not affect
                                // the result.
                                if(int.TryParse(source.PrintSetting.Jimon.JimonContrast.Value, out byteData)) {
                                    if (!Enum.IsDefined(typeof(PrintCopyProtectContrastType), byteData)) {
                                        m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                                    }
                                    else {
                                        m_PrintSetting.CopyProtect.Detail.Contrast = (PrintCopyProtectContrastType)byteData;
                                    }
                                }
                                else {
                                    m_PrintSetting.CopyProtect.Detail.Contrast = PrintCopyProtectContrastType.Undefined;
                                }
                            }
                        }
                    }
                    // The paper fold group is read into PaperFold, and each of its two elements is
                    // optional.
                    if(source.PrintSetting.Paperfold != null) {
                        if(source.PrintSetting.Paperfold.PaperfoldMode != null) {
                            if(source.PrintSetting.Paperfold.PaperfoldMode.Value != null) {
                                // The fold mode follows the three-way rule with PrintPaperFoldType
                                // and is stored in PaperFold.Value.
                                if(int.TryParse(source.PrintSetting.Paperfold.PaperfoldMode.Value, out byteData)) {
                                    if (!Enum.IsDefined(typeof(PrintPaperFoldType), byteData)) {
                                        m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                                    }
                                    else {
                                        m_PrintSetting.PaperFold.Value = (PrintPaperFoldType)byteData;
                                    }
                                }
                                else {
                                    m_PrintSetting.PaperFold.Value = PrintPaperFoldType.Undefined;
                                }
                            }
                        }
                        if(source.PrintSetting.Paperfold.PaperfoldValue != null) {
                            if(source.PrintSetting.Paperfold.PaperfoldValue.Value != null) {
                                // PaperfoldValue is stored in PaperFold.ZFold as a
                                // PrintPaperZFoldType value.
                                if(int.TryParse(source.PrintSetting.Paperfold.PaperfoldValue.Value, out byteData)) {
                                    if (!Enum.IsDefined(typeof(PrintPaperZFoldType), byteData)) {
                                        m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                                    }
                                    else {
                                        m_PrintSetting.PaperFold.ZFold = (PrintPaperZFoldType)byteData;
                                    }
                                }
                                else {
                                    m_PrintSetting.PaperFold.ZFold = PrintPaperZFoldType.Undefined;
                                }
                            }
                        }
                    }
                    if(source.PrintSetting.OutTray != null) {
                        if(source.PrintSetting.OutTray.Value != null) {
                            // The output tray follows the three-way rule with PrintOutputTrayType.
                            if(int.TryParse(source.PrintSetting.OutTray.Value, out byteData)) {
                                if (!Enum.IsDefined(typeof(PrintOutputTrayType), byteData)) {
                                    m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                                }
                                else {
                                    m_PrintSetting.OutputTray.Value = (PrintOutputTrayType)byteData;
                                }
                            }
                            else {
                                m_PrintSetting.OutputTray.Value = PrintOutputTrayType.Undefined;
                            }
                        }
                    }
                // The PJL collection is built only when PrintSetting is present. A request without
                // PrintSetting leaves m_PjlCommands as it was, which is null on a new instance,
                // and ToReqStartJob then passes the stream of BaseObject as received.
                m_PjlCommands = new PjlItemCollection(source.FileStream);
            }
        }
        #endregion


        #region Public Properties
        /// <summary>
        /// ユーザーIDを返します。
        /// </summary>
        public string UserID {
            // Null when no User element has been parsed.
            get {
                return m_UserID;
            }
        }
        /// <summary>
        /// ユーザー名を返します。
        /// </summary>
        public string UserName {
            // Null when no User element has been parsed, like UserID.
            get {
                return m_UserName;
            }
        }
        /// <summary>
        /// 印刷設定を返します。
        /// </summary>
        public SelectedPrintSetting PrintSetting {
            // Returns the held settings. Until a Parse sees a PrintSetting element, this is the
            // default instance created by the constructor.
            get {
                return m_PrintSetting;
            }
        }
        /// <summary>
        /// PJLコマンド一覧を返します。
        /// </summary>
        public PjlItemCollection PjlCommands {
            // Null when the parsed request had no PrintSetting, so callers must check for null
            // before use.
            get {
                return m_PjlCommands;
            }
        }
        /// <summary>
        /// 変換内容を返します。
        /// </summary>
        public ReqStartPrintJob BaseObject {
            // The request most recently passed to Parse, including one whose parsing threw partway
            // through.
            get {
                return m_BaseObject;
            }
        }
        #endregion
    }
}
