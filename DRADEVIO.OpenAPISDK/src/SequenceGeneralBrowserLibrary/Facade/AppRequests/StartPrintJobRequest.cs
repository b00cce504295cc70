/*
 * Builds, sends and converts a start-job request for printing. The constructor fixes the job type,
 * the application type and the message name, and creates a default SelectedPrintSetting that
 * callers fill through the PrintSetting property. Both Send overloads check the application type,
 * get a GeneralBrowserClient for the address, copy this request's ClientProtocol onto it and pass
 * this object to StartPrintJob. ToReqStartJob turns the settings into the ReqStartJob wire
 * structure, and Parse turns a received ReqStartJob back into settings. Both conversions let the
 * base StartJobRequest handle the shared fields first, and every print value travels as the
 * decimal string of its integer or enum number.
 */
using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.Response;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.SOAP12;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// プリント開始ジョブリクエストです。
    /// </summary>
    public class StartPrintJobRequest : StartJobRequest
    {
        /// <summary>
        ///　開始ジョブタイプ
        /// </summary>
        private JobType m_StartJobtype;

        /// <summary>
        /// Settings that ToReqStartJob serializes. Parse replaces this object with a new one, but
        /// only when the incoming request carries a PrintSetting element.
        /// </summary>
        private SelectedPrintSetting m_PrintSetting;

        /// <summary>
        /// <see cref="StartPrintJobRequest" />クラスのインスタンスを初期化します。
        /// </summary>
        public StartPrintJobRequest()
        {
            // Every new instance starts as a Print job. ToReqStartJob sends this as the integer
            // string of the enum, and both Parse and the StartJobType setter can change it later.
            m_StartJobtype = JobType.Print;
            // Both Send overloads throw InvalidOperationException unless this is still
            // EnhancedStandardApp. A caller that changes the application type on ClientProtocol
            // must set it back before sending.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.EnhancedStandardApp;
            // Stored in the base class field and used as given.
            m_MessageName = "AppReqExtStartJob";
            // A default settings object is created here so that ToReqStartJob can run even if the
            // caller never assigns PrintSetting. ToReqStartJob reads the nested parts of this
            // object without any null checks.
            m_PrintSetting = new SelectedPrintSetting();
        }

        /// <summary>
        /// Converts the wire pattern index into a preset stamp setting. The codes "1" through "8"
        /// each select one preset type. Any other non-null entry is parsed as an integer and
        /// collected as a user-registered stamp index. Parse calls this only when the
        /// JimonPatternIndex element is present.
        /// </summary>
        private SelectedPrintCopyProtectPresetStampSetting ToSelectedPrintCopyProtectPresetStampSetting(JimonPatternIndex source)
        {
            // A null source is rejected with the parameter name "source" rather than returning an
            // empty setting.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // If the value list is missing or its ArraySize is "0", this new object is returned
            // untouched, with its default Value and no user indexes.
            SelectedPrintCopyProtectPresetStampSetting ret = new SelectedPrintCopyProtectPresetStampSetting();

            // Emptiness is decided by comparing the ArraySize text with "0", not by counting the
            // entries in Value.
            if (source.JimonPatternIndexValueList != null && source.JimonPatternIndexValueList.ArraySize != "0")
            {
                // 255 is only the starting capacity. The ArrayList grows past it if more indexes
                // arrive.
                ArrayList userRegisteredStampIndex = new ArrayList(255);
                foreach (string item in source.JimonPatternIndexValueList.Value)
                {
                    // Null entries are skipped silently, so they are neither treated as a preset
                    // code nor parsed.
                    if (item != null)
                    {
                        // If a list holds several preset codes, each case overwrites ret.Value, so
                        // the last one wins. For example, ["3","7"] leaves the value as
                        // Confidential.
                        switch (item)
                        {
                            case "1":
                                ret.Value = PrintCopyProtectPresetStampType.InvalidCopy;
                                break;
                            case "2":
                                ret.Value = PrintCopyProtectPresetStampType.Copy;
                                break;
                            case "3":
                                ret.Value = PrintCopyProtectPresetStampType.Invalid;
                                break;
                            case "4":
                                ret.Value = PrintCopyProtectPresetStampType.Private;
                                break;
                            case "5":
                                ret.Value = PrintCopyProtectPresetStampType.Unauthorized;
                                break;
                            case "6":
                                ret.Value = PrintCopyProtectPresetStampType.Draft;
                                break;
                            case "7":
                                ret.Value = PrintCopyProtectPresetStampType.Confidential;
                                break;
                            case "8":
                                ret.Value = PrintCopyProtectPresetStampType.IllegalCopy;
                                break;
                            default:
                                // Every entry outside "1" to "8" goes through int.Parse. A numeric
                                // entry such as "12" becomes user index 12, and a non-numeric
                                // entry throws FormatException.
                                userRegisteredStampIndex.Add(int.Parse(item));
                                break;
                        }
                    }
                }
                // The array is assigned only when at least one user index was found, so a list of
                // preset codes alone leaves the property at its default. Trace: ["2","12","15"]
                // gives Value Copy and UserRegisteredStampIndex {12, 15}.
                if (userRegisteredStampIndex.Count > 0)
                {
                    // ToArray(typeof(int)) builds an int array from the boxed ints added above,
                    // and the cast exposes it as int[].
                    ret.UserRegisteredStampIndex = (int[])userRegisteredStampIndex.ToArray(typeof(int));
                }
            }

            return ret;
        }

        /// <summary>
        /// Does the reverse of the method above. It writes the preset code first, then each user
        /// index in array order. For example, Draft with indexes {10, 11} produces "6","10","11". A
        /// Value outside the eight cases adds no preset code, so the list can hold only user
        /// indexes or be empty.
        /// </summary>
        private JimonPatternIndex ToJimonPatternIndex(SelectedPrintCopyProtectPresetStampSetting source)
        {
            // A null preset setting throws, so PrintSetting.CopyProtect.Pattern.PresetStamp must
            // be set before ToReqStartJob is called.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            JimonPatternIndex ret = new JimonPatternIndex();
            // The value list is always created, even when nothing is added to it, so the returned
            // index never has a null list.
            ret.JimonPatternIndexValueList = new JimonPatternIndexValueList();
            switch (source.Value)
            {
                case PrintCopyProtectPresetStampType.InvalidCopy:
                    ret.JimonPatternIndexValueList.Add("1");
                    break;
                case PrintCopyProtectPresetStampType.Copy:
                    ret.JimonPatternIndexValueList.Add("2");
                    break;
                case PrintCopyProtectPresetStampType.Invalid:
                    ret.JimonPatternIndexValueList.Add("3");
                    break;
                case PrintCopyProtectPresetStampType.Private:
                    ret.JimonPatternIndexValueList.Add("4");
                    break;
                case PrintCopyProtectPresetStampType.Unauthorized:
                    ret.JimonPatternIndexValueList.Add("5");
                    break;
                case PrintCopyProtectPresetStampType.Draft:
                    ret.JimonPatternIndexValueList.Add("6");
                    break;
                case PrintCopyProtectPresetStampType.Confidential:
                    ret.JimonPatternIndexValueList.Add("7");
                    break;
                case PrintCopyProtectPresetStampType.IllegalCopy:
                    ret.JimonPatternIndexValueList.Add("8");
                    break;
            }

            // A null index array adds nothing after the preset code. An empty array has the same
            // effect.
            if (source.UserRegisteredStampIndex != null)
            {
                foreach (int item in source.UserRegisteredStampIndex)
                {
                    // Indexes are written as plain decimal strings. This is the same form that the
                    // parsing method reads back with int.Parse.
                    ret.JimonPatternIndexValueList.Add(item.ToString());
                }
            }

            return ret;
        }

        /// <summary>
        /// プリント開始ジョブリクエストを送信します。
        /// </summary>
        /// <param name="address">送信先のアドレスです。</param>
        /// <returns>送信結果です。</returns>
        public bool Send(string address)
        {
            // Clears the result of the previous send first, so that a send without a nack leaves
            // HasNackError false. The flags are set again only in the catch block.
            m_NackError = null;
            m_HasNackError = false;

            // The check happens before any client is fetched, so an invalid application type sends
            // nothing and leaves the nack state cleared.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.EnhancedStandardApp)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            // A client is obtained from the manager for the given address. This request's
            // ClientProtocol is copied onto it on every send, just before the start call.
            GeneralBrowserClient Client = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            Client.SetClientProtocol(ClientProtocol);

            try
            {
                // Only SDKLibraryNackException becomes a false result. Any other exception from
                // the client propagates to the caller.
                Client.StartPrintJob(this);
            }
            catch (SDKLibraryNackException ex)
            {
                // The exception is cast to NackError and kept so the caller can inspect the nack
                // after receiving false.
                m_NackError = (NackError)ex;
                m_HasNackError = true;

                return false;
            }

            // True means StartPrintJob returned without raising a nack exception.
            return true;
        }

        /// <summary>
        /// プリント開始ジョブリクエストを送信します。
        /// </summary>
        /// <param name="address">送信先のアドレスです。</param>
        /// <param name="delayTime">切断を待機する時間です。</param>
        /// <param name="callback">応答を処理するイベントハンドラです。</param>
        public void Send(string address, int delayTime, StartPrintJobResponseEventHandler callback)
        {
            // This overload performs the same application type check as the blocking one. Unlike
            // that overload, it does not clear the stored nack state and returns no result. The
            // response is handed to the callback.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.EnhancedStandardApp)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            GeneralBrowserClient Client = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            Client.SetClientProtocol(ClientProtocol);

            // delayTime and callback are passed through to the client unchanged. This method does
            // not check their values.
            Client.StartPrintJob(this, delayTime, callback);
        }

        /// <summary>
        /// プリント開始ジョブ要求データに変換します。
        /// </summary>
        /// <returns>プリント開始ジョブ要求データです。</returns>
        public override ReqStartJob ToReqStartJob()
        {
            // The base builds the shared fields. This override then adds the job type and a
            // PrintSetting in which every sub-element is created, so the request always carries
            // every print field whatever the chosen values are.
            ReqStartJob request = base.ToReqStartJob();

            // The enum is cast to its underlying integer and written as a decimal string. Parse
            // reverses this with int.Parse and a cast.
            request.StartJobType = ((int)m_StartJobtype).ToString();

            request.PrintSetting = new PrintSetting();

            request.PrintSetting.Copies = new Copies();
            // Copies is a plain integer, so for example 3 is sent as "3".
            request.PrintSetting.Copies.Value = m_PrintSetting.Copies.ToString();

            request.PrintSetting.MediaSource = new MediaSource();
            // From here on, each enum setting is sent as its numeric value through an (int) cast.
            // The wire value therefore depends only on the enum's numbers, not on its member
            // names.
            request.PrintSetting.MediaSource.Value = ((int)m_PrintSetting.MediaSource.Value).ToString();

            request.PrintSetting.Duplex = new Duplex();
            request.PrintSetting.Duplex.Value = ((int)m_PrintSetting.Duplex.Value).ToString();

            request.PrintSetting.Staple = new Staple();
            request.PrintSetting.Staple.Value = ((int)m_PrintSetting.Staple.Value).ToString();

            request.PrintSetting.Punch = new Punch();
            request.PrintSetting.Punch.Value = ((int)m_PrintSetting.Punch.Value).ToString();

            request.PrintSetting.Color = new Color();
            request.PrintSetting.Color.Value = ((int)m_PrintSetting.Color.Value).ToString();

            request.PrintSetting.Bind = new Bind();
            request.PrintSetting.Bind.Value = ((int)m_PrintSetting.Bind.Value).ToString();

            request.PrintSetting.Assortment = new Assortment();
            request.PrintSetting.Assortment.Value = ((int)m_PrintSetting.Assortment.Value).ToString();

            request.PrintSetting.OutputStyle = new OutputStyle();
            request.PrintSetting.OutputStyle.Value = ((int)m_PrintSetting.OutputStyle.Value).ToString();

            // All page stamp details are written alongside the on/off flag, including when the
            // stamp is off.
            request.PrintSetting.PageStamp = new PageStamp();
            request.PrintSetting.PageStamp.PageStampOn = new PageStampOn();
            request.PrintSetting.PageStamp.PageStampOn.Value = ((int)m_PrintSetting.PageStamp.Value).ToString();
            request.PrintSetting.PageStamp.PagePosition = new PagePosition();
            request.PrintSetting.PageStamp.PagePosition.Value = ((int)m_PrintSetting.PageStamp.Position).ToString();
            request.PrintSetting.PageStamp.PageStampCover = new PageStampCover();
            request.PrintSetting.PageStamp.PageStampCover.Value = ((int)m_PrintSetting.PageStamp.CoverSheet).ToString();
            request.PrintSetting.PageStamp.StartPageNo = new StartPageNo();
            request.PrintSetting.PageStamp.StartPageNo.Value = m_PrintSetting.PageStamp.StartingPageNumber.ToString();
            request.PrintSetting.PageStamp.StartChapterNo = new StartChapterNo();
            request.PrintSetting.PageStamp.StartChapterNo.Value = m_PrintSetting.PageStamp.StartingChapterNumber.ToString();
            request.PrintSetting.PageStamp.PageType = new PageType();
            request.PrintSetting.PageStamp.PageType.Value = ((int)m_PrintSetting.PageStamp.NumberType).ToString();
            request.PrintSetting.PageStamp.PageColor = new PageColor();
            request.PrintSetting.PageStamp.PageColor.Value = ((int)m_PrintSetting.PageStamp.Color).ToString();

            // The date stamp group follows the same rule: the format, position, pages and color
            // are sent whatever the on/off value is.
            request.PrintSetting.DateStamp = new DateStamp();
            request.PrintSetting.DateStamp.DateStampOn = new DateStampOn();
            request.PrintSetting.DateStamp.DateStampOn.Value = ((int)m_PrintSetting.DateStamp.Value).ToString();
            request.PrintSetting.DateStamp.DateKind = new DateKind();
            request.PrintSetting.DateStamp.DateKind.Value = ((int)m_PrintSetting.DateStamp.DateFormat).ToString();
            request.PrintSetting.DateStamp.TimeKind = new TimeKind();
            request.PrintSetting.DateStamp.TimeKind.Value = ((int)m_PrintSetting.DateStamp.TimeFormat).ToString();
            request.PrintSetting.DateStamp.DatePosition = new DatePosition();
            request.PrintSetting.DateStamp.DatePosition.Value = ((int)m_PrintSetting.DateStamp.Position).ToString();
            request.PrintSetting.DateStamp.DateOnlyFirstPage = new DateOnlyFirstPage();
            request.PrintSetting.DateStamp.DateOnlyFirstPage.Value = ((int)m_PrintSetting.DateStamp.Pages).ToString();
            request.PrintSetting.DateStamp.DateColor = new DateColor();
            request.PrintSetting.DateStamp.DateColor.Value = ((int)m_PrintSetting.DateStamp.Color).ToString();

            // The Jimon group is filled from CopyProtect. The on/off flag and the pattern list
            // come first, followed by the pattern index, the formats, and the Detail and Pattern
            // sub-settings.
            request.PrintSetting.Jimon = new Jimon();

            request.PrintSetting.Jimon.JimonOn = new JimonOn();
            request.PrintSetting.Jimon.JimonOn.Value = ((int)m_PrintSetting.CopyProtect.Value).ToString();

            request.PrintSetting.Jimon.JimonPattern = new JimonPattern();

            request.PrintSetting.Jimon.JimonPattern.JimonPatternValueList = new JimonPatternValueList();
            // Each selected pattern type is appended in the enumeration order of Pattern.Values.
            // An empty collection leaves the list empty, but the list is still present.
            foreach (PrintCopyProtectPatternType item in m_PrintSetting.CopyProtect.Pattern.Values)
            {
                request.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Add(((int)item).ToString());
            }

            // The preset stamp code and any user-registered indexes are written here.
            request.PrintSetting.Jimon.JimonPatternIndex = ToJimonPatternIndex(m_PrintSetting.CopyProtect.Pattern.PresetStamp);

            // The date and time formats come from Pattern, not from the DateStamp group above, so
            // the two stamps can use different formats.
            request.PrintSetting.Jimon.JimonDateKind = new JimonDateKind();
            request.PrintSetting.Jimon.JimonDateKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DateFormat).ToString();
            request.PrintSetting.Jimon.JimonTimeKind = new JimonTimeKind();
            request.PrintSetting.Jimon.JimonTimeKind.Value = ((int)m_PrintSetting.CopyProtect.Pattern.TimeFormat).ToString();

            request.PrintSetting.Jimon.JimonEffect = new JimonEffect();
            request.PrintSetting.Jimon.JimonEffect.Value = ((int)m_PrintSetting.CopyProtect.Detail.Effect).ToString();
            request.PrintSetting.Jimon.JimonBackground = new JimonBackground();
            request.PrintSetting.Jimon.JimonBackground.Value = ((int)m_PrintSetting.CopyProtect.Detail.Background).ToString();
            request.PrintSetting.Jimon.JimonNumberForm = new JimonNumberForm();
            // DistributionNumber is split across two elements: its form as an enum number here,
            // and its starting number as a plain integer below.
            request.PrintSetting.Jimon.JimonNumberForm.Value = ((int)m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value).ToString();
            request.PrintSetting.Jimon.JimonStartNumber = new JimonStartNumber();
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
            // Langcode is a plain integer property, so it is written without an enum cast.
            request.PrintSetting.Jimon.JimonLangcode.Value = m_PrintSetting.CopyProtect.Langcode.ToString();

            request.PrintSetting.Jimon.CopyGuard = new CopyGuard();
            request.PrintSetting.Jimon.CopyGuard.Value = ((int)m_PrintSetting.CopyProtect.CopyGuard).ToString();
            request.PrintSetting.Jimon.PasswordCopy = new PasswordCopy();
            request.PrintSetting.Jimon.PasswordCopy.Value = ((int)m_PrintSetting.CopyProtect.PasswordCopy.Value).ToString();
            request.PrintSetting.Jimon.PasswordCopyKey = new PasswordCopyKey();
            // The password string is copied as it is, with no numeric conversion. A null password
            // stays null.
            request.PrintSetting.Jimon.PasswordCopyKey.Password = m_PrintSetting.CopyProtect.PasswordCopy.Password;

            request.PrintSetting.Paperfold = new Paperfold();
            request.PrintSetting.Paperfold.PaperfoldMode = new PaperfoldMode();
            // The fold mode and the Z-fold choice go into two separate child elements of
            // Paperfold.
            request.PrintSetting.Paperfold.PaperfoldMode.Value = ((int)m_PrintSetting.PaperFold.Value).ToString();
            request.PrintSetting.Paperfold.PaperfoldValue = new PaperfoldValue();
            request.PrintSetting.Paperfold.PaperfoldValue.Value = ((int)m_PrintSetting.PaperFold.ZFold).ToString();

            request.PrintSetting.OutTray = new OutTray();
            request.PrintSetting.OutTray.Value = ((int)m_PrintSetting.OutputTray.Value).ToString();

            return request;
        }

        /// <summary>
        /// プリント開始ジョブ要求からに変換します。
        /// </summary>
        /// <param name="source">OpenAPIデータ構造のプリント開始ジョブ要求クラスです。</param>
        public override void Parse(ReqStartJob source)
        {
            // The base parses the shared fields before the print-specific fields below.
            base.Parse(source);

            // If the job type element is absent, the current value is kept. For a new instance,
            // that value is Print from the constructor.
            if (source.StartJobType != null)
            {
                // int.Parse throws FormatException on text that is not a number. The enum cast
                // does not check the number, so an undefined value is stored as it is.
                m_StartJobtype = (JobType)int.Parse(source.StartJobType);
            }

            // If PrintSetting is absent, the existing settings object is kept unchanged. If it is
            // present, the object is replaced by a new default one, and only the elements found
            // below overwrite those defaults. Values from before the call are never merged in.
            if (source.PrintSetting != null)
            {
                m_PrintSetting = new SelectedPrintSetting();

                if (source.PrintSetting.Copies != null)
                {
                    // Copies is parsed as a plain integer. Like every int.Parse below, it throws
                    // on a non-numeric value.
                    m_PrintSetting.Copies = int.Parse(source.PrintSetting.Copies.Value);
                }

                if (source.PrintSetting.MediaSource != null)
                {
                    m_PrintSetting.MediaSource.Value = (PrintMediaSourceType)int.Parse(source.PrintSetting.MediaSource.Value);
                }

                if (source.PrintSetting.Duplex != null)
                {
                    m_PrintSetting.Duplex.Value = (PrintDuplexType)int.Parse(source.PrintSetting.Duplex.Value);
                }

                if (source.PrintSetting.Staple != null)
                {
                    m_PrintSetting.Staple.Value = (PrintStapleType)int.Parse(source.PrintSetting.Staple.Value);
                }

                if (source.PrintSetting.Punch != null)
                {
                    m_PrintSetting.Punch.Value = (PrintPunchType)int.Parse(source.PrintSetting.Punch.Value);
                }

                if (source.PrintSetting.Color != null)
                {
                    m_PrintSetting.Color.Value = (PrintColorType)int.Parse(source.PrintSetting.Color.Value);
                }

                if (source.PrintSetting.Bind != null)
                {
                    m_PrintSetting.Bind.Value = (PrintBindType)int.Parse(source.PrintSetting.Bind.Value);
                }

                if (source.PrintSetting.Assortment != null)
                {
                    m_PrintSetting.Assortment.Value = (PrintAssortmentType)int.Parse(source.PrintSetting.Assortment.Value);
                }

                if (source.PrintSetting.OutputStyle != null)
                {
                    m_PrintSetting.OutputStyle.Value = (PrintOutputStyleType)int.Parse(source.PrintSetting.OutputStyle.Value);
                }

                // Each page stamp child is checked separately. A missing child keeps the default
                // of the new SelectedPrintSetting.
                if (source.PrintSetting.PageStamp != null)
                {
                    if (source.PrintSetting.PageStamp.PageStampOn != null)
                    {
                        m_PrintSetting.PageStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.PageStamp.PageStampOn.Value);
                    }
                    if (source.PrintSetting.PageStamp.PagePosition != null)
                    {
                        m_PrintSetting.PageStamp.Position = (PrintStampPositionType)int.Parse(source.PrintSetting.PageStamp.PagePosition.Value);
                    }
                    if (source.PrintSetting.PageStamp.PageStampCover != null)
                    {
                        m_PrintSetting.PageStamp.CoverSheet = (PrintPageStampCoverSheetType)int.Parse(source.PrintSetting.PageStamp.PageStampCover.Value);
                    }
                    if (source.PrintSetting.PageStamp.StartPageNo != null)
                    {
                        m_PrintSetting.PageStamp.StartingPageNumber = int.Parse(source.PrintSetting.PageStamp.StartPageNo.Value);
                    }
                    if (source.PrintSetting.PageStamp.StartChapterNo != null)
                    {
                        m_PrintSetting.PageStamp.StartingChapterNumber = int.Parse(source.PrintSetting.PageStamp.StartChapterNo.Value);
                    }
                    if (source.PrintSetting.PageStamp.PageType != null)
                    {
                        m_PrintSetting.PageStamp.NumberType = (PrintPageStampNumberType)int.Parse(source.PrintSetting.PageStamp.PageType.Value);
                    }
                    if (source.PrintSetting.PageStamp.PageColor != null)
                    {
                        m_PrintSetting.PageStamp.Color = (PrintStampColorType)int.Parse(source.PrintSetting.PageStamp.PageColor.Value);
                    }
                }

                // The date stamp children follow the same per-element rule as the page stamp.
                if (source.PrintSetting.DateStamp != null)
                {
                    if (source.PrintSetting.DateStamp.DateStampOn != null)
                    {
                        m_PrintSetting.DateStamp.Value = (PrintOnOffType)int.Parse(source.PrintSetting.DateStamp.DateStampOn.Value);
                    }

                    if (source.PrintSetting.DateStamp.DateKind != null)
                    {
                        m_PrintSetting.DateStamp.DateFormat = (PrintDateFormatType)int.Parse(source.PrintSetting.DateStamp.DateKind.Value);
                    }
                    if (source.PrintSetting.DateStamp.TimeKind != null)
                    {
                        m_PrintSetting.DateStamp.TimeFormat = (PrintTimeFormatType)int.Parse(source.PrintSetting.DateStamp.TimeKind.Value);
                    }
                    if (source.PrintSetting.DateStamp.DatePosition != null)
                    {
                        m_PrintSetting.DateStamp.Position = (PrintStampPositionType)int.Parse(source.PrintSetting.DateStamp.DatePosition.Value);
                    }
                    if (source.PrintSetting.DateStamp.DateOnlyFirstPage != null)
                    {
                        m_PrintSetting.DateStamp.Pages = (PrintDateStampPagesType)int.Parse(source.PrintSetting.DateStamp.DateOnlyFirstPage.Value);
                    }
                    if (source.PrintSetting.DateStamp.DateColor != null)
                    {
                        m_PrintSetting.DateStamp.Color = (PrintStampColorType)int.Parse(source.PrintSetting.DateStamp.DateColor.Value);
                    }
                }

                // Within Jimon, each child is optional and read on its own.
                if (source.PrintSetting.Jimon != null)
                {
                    if (source.PrintSetting.Jimon.JimonOn != null)
                    {
                        m_PrintSetting.CopyProtect.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.JimonOn.Value);
                    }

                    if (source.PrintSetting.Jimon.JimonPattern != null)
                    {
                        // Both the list object and its Value array must be present. Otherwise no
                        // pattern types are added.
                        if (source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList != null && source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value != null)
                        {
                            foreach (string item in source.PrintSetting.Jimon.JimonPattern.JimonPatternValueList.Value)
                            {
                                // Entries are appended to the Values collection of the new
                                // settings object in wire order. For example, ["1","3"] adds two
                                // pattern types.
                                m_PrintSetting.CopyProtect.Pattern.Values.Add((PrintCopyProtectPatternType)int.Parse(item));
                            }
                        }
                    }
                    if (source.PrintSetting.Jimon.JimonPatternIndex != null)
                    {
                        // The null check above guarantees that the helper receives a non-null
                        // index, so its argument exception is not raised from here.
                        m_PrintSetting.CopyProtect.Pattern.PresetStamp = ToSelectedPrintCopyProtectPresetStampSetting(source.PrintSetting.Jimon.JimonPatternIndex);
                    }

                    if (source.PrintSetting.Jimon.JimonDateKind != null)
                    {
                        m_PrintSetting.CopyProtect.Pattern.DateFormat = (PrintDateFormatType)int.Parse(source.PrintSetting.Jimon.JimonDateKind.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonTimeKind != null)
                    {
                        m_PrintSetting.CopyProtect.Pattern.TimeFormat = (PrintTimeFormatType)int.Parse(source.PrintSetting.Jimon.JimonTimeKind.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonEffect != null)
                    {
                        m_PrintSetting.CopyProtect.Detail.Effect = (PrintCopyProtectEffectType)int.Parse(source.PrintSetting.Jimon.JimonEffect.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonBackground != null)
                    {
                        m_PrintSetting.CopyProtect.Detail.Background = (PrintCopyProtectBackgroundType)int.Parse(source.PrintSetting.Jimon.JimonBackground.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonNumberForm != null)
                    {
                        // These two elements rebuild DistributionNumber: the form here and the
                        // starting number in the next block. Either can be absent without
                        // affecting the other.
                        m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Value = (PrintCopyProtectDistributionNumberType)int.Parse(source.PrintSetting.Jimon.JimonNumberForm.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonStartNumber != null)
                    {
                        m_PrintSetting.CopyProtect.Pattern.DistributionNumber.Number = int.Parse(source.PrintSetting.Jimon.JimonStartNumber.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonAngle != null)
                    {
                        m_PrintSetting.CopyProtect.Pattern.Angle = (PrintCopyProtectAngleType)int.Parse(source.PrintSetting.Jimon.JimonAngle.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonColor != null)
                    {
                        m_PrintSetting.CopyProtect.Detail.Color = (PrintCopyProtectColorType)int.Parse(source.PrintSetting.Jimon.JimonColor.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonStyle != null)
                    {
                        m_PrintSetting.CopyProtect.Detail.TextSize = (PrintCopyProtectTextSizeType)int.Parse(source.PrintSetting.Jimon.JimonStyle.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonComposition != null)
                    {
                        m_PrintSetting.CopyProtect.Detail.Composition = (PrintCopyProtectCompositionType)int.Parse(source.PrintSetting.Jimon.JimonComposition.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonDensity != null)
                    {
                        m_PrintSetting.CopyProtect.Detail.Density = (PrintCopyProtectDensityType)int.Parse(source.PrintSetting.Jimon.JimonDensity.Value);
                    }
                    if (source.PrintSetting.Jimon.CopyGuard != null)
                    {
                        m_PrintSetting.CopyProtect.CopyGuard = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.CopyGuard.Value);
                    }
                    if (source.PrintSetting.Jimon.PasswordCopy != null)
                    {
                        m_PrintSetting.CopyProtect.PasswordCopy.Value = (PrintOnOffType)int.Parse(source.PrintSetting.Jimon.PasswordCopy.Value);
                    }
                    if (source.PrintSetting.Jimon.PasswordCopyKey != null)
                    {
                        // The password is assigned directly as text, unlike the numeric elements
                        // around it.
                        m_PrintSetting.CopyProtect.PasswordCopy.Password = source.PrintSetting.Jimon.PasswordCopyKey.Password;
                    }

                    if (source.PrintSetting.Jimon.JimonLangcode != null)
                    {
                        // Langcode and Contrast are read after the other Jimon fields. The order
                        // has no effect, because each block writes a different property.
                        m_PrintSetting.CopyProtect.Langcode = int.Parse(source.PrintSetting.Jimon.JimonLangcode.Value);
                    }
                    if (source.PrintSetting.Jimon.JimonContrast != null)
                    {
                        m_PrintSetting.CopyProtect.Detail.Contrast = (PrintCopyProtectContrastType)int.Parse(source.PrintSetting.Jimon.JimonContrast.Value);
                    }
                }

                // The fold mode and the Z-fold value are read independently, so either one can be
                // missing.
                if (source.PrintSetting.Paperfold != null)
                {
                    if (source.PrintSetting.Paperfold.PaperfoldMode != null)
                    {
                        m_PrintSetting.PaperFold.Value = (PrintPaperFoldType)int.Parse(source.PrintSetting.Paperfold.PaperfoldMode.Value);
                    }
                    if (source.PrintSetting.Paperfold.PaperfoldValue != null)
                    {
                        m_PrintSetting.PaperFold.ZFold = (PrintPaperZFoldType)int.Parse(source.PrintSetting.Paperfold.PaperfoldValue.Value);
                    }
                }

                if (source.PrintSetting.OutTray != null)
                {
                    // The output tray is the last setting read. As with the others, a missing
                    // element keeps the default of the new settings object.
                    m_PrintSetting.OutputTray.Value = (PrintOutputTrayType)int.Parse(source.PrintSetting.OutTray.Value);
                }
            }
        }

        /// <summary>
        /// 開始ジョブタイプを取得・設定します。
        /// </summary>
        public JobType StartJobType
        {
            get
            {
                return m_StartJobtype;
            }
            // The setter accepts any JobType value. ToReqStartJob sends whatever number it holds.
            set
            {
                m_StartJobtype = value;
            }
        }

        /// <summary>
        /// 選択されたプリント設定を取得・設定します。
        /// </summary>
        public SelectedPrintSetting PrintSetting
        {
            get
            {
                return m_PrintSetting;
            }
            // The setter performs no null check. Because ToReqStartJob reads nested settings
            // through this field, a null value makes the next conversion or send fail.
            set
            {
                m_PrintSetting = value;
            }
        }
    }
}
