/*
 * Maps a start-job request between this facade's typed fields and the string-based ReqStartJob
 * message object, in both directions. ToReqStartJob builds a new message from the session,
 * application registration and user fields. Parse copies a received message back into those fields
 * and keeps the message itself as BaseObject. The two protected ToScanSetting overloads do the
 * same for scan settings: one flattens a SelectedScanSetting into strings, adding nested parts
 * only when the chosen mode needs them, and the other reads a ScanSetting back through one private
 * static helper per section. Enum codes travel as decimal integer text, switches pass through the
 * OAPConvert ONOFF or OFFON helpers, and decimals use the invariant culture in both directions.
 */
using System;

using IBase = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

using IBasePnl = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using IBaseRj = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// StartJob ジョブ開始request.
    /// </summary>
    public abstract class StartJobRequest : GeneralBrowserAppRequest
    {
        #region private変数
        /// <summary>
        /// セッションID
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// アプリケーション登録No
        /// </summary>
        private int m_ApplicationNo;

        /// <summary>
        /// アプリケーション登録ID
        /// </summary>
        private string m_ApplicationID;

        /// <summary>
        /// ユーザID
        /// </summary>
        private string m_UserID;

        /// <summary>
        /// ユーザ名
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// BaseObject
        /// </summary>
        private IBaseRj.ReqStartJob m_BaseObject;

        #endregion

        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StartJobRequest()
        {
            // String fields start as empty rather than null, so the properties return a defined
            // value on a fresh request and ToReqStartJob sends an empty session and application ID
            // instead of null. The application number is not assigned here and starts at the int
            // default of 0, which ToReqStartJob would send as "0".
            m_SessionID = string.Empty;
            m_ApplicationID = string.Empty;
            m_UserID = string.Empty;
            m_UserName = string.Empty;
            // Sets the message name field inherited from GeneralBrowserAppRequest to the fixed
            // name for this request type. Every instance gets the same name, whatever its later
            // field values.
            this.m_MessageName = "AppReqExtStartJob";
        }

        #endregion

        /// <summary>
        /// 内部オブジェクトに変換
        /// </summary>
        /// <returns>内部オブジェクト</returns>
        public virtual IBaseRj.ReqStartJob ToReqStartJob()
        {
            // Builds a fresh message object on every call, so changes to the returned object do
            // not flow back into this request. BaseObject is neither read nor updated here, so a
            // message stored by Parse has no effect on what this method returns.
            var reqStartJob = new IBaseRj.ReqStartJob();
            // Session and ApplicationRegistration are always created, even when their values are
            // empty. A request built with only the constructor therefore still sends a Session
            // whose ID is "" and a registration whose No is "0".
            reqStartJob.Session = new IBase.SessionNS.Session();
            reqStartJob.Session.ID = this.m_SessionID;


            reqStartJob.ApplicationRegistration = new IBaseRj.ApplicationRegistration();
            // The number is held as an int but the message carries text. For example,
            // ApplicationNo 12 becomes "12", and Parse turns "12" back into 12 with Int32.Parse,
            // so a value survives a round trip through both methods.
            reqStartJob.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            reqStartJob.ApplicationRegistration.ID = this.m_ApplicationID;
            // A User object is always attached, but its ID and Name are filled only when the
            // matching value is neither null nor empty. An empty user name therefore leaves Name
            // as the new User object has it, instead of sending "".
            reqStartJob.User = new IBaseRj.User();

            // The checks read the UserID and UserName properties, which return the same fields
            // that the assignments below copy, so the test and the copied value always agree.
            if (!string.IsNullOrEmpty(UserID))
            {
                reqStartJob.User.ID = this.m_UserID;
            }
            if (!string.IsNullOrEmpty(UserName))
            {
                reqStartJob.User.Name = this.m_UserName;
            }

            // The caller receives a complete message even when no user data is set: session,
            // registration and user elements are present, and only the user's ID and Name may be
            // absent.
            return reqStartJob;
        }

        /// <summary>
        /// 内部オブジェクトから変換
        /// </summary>
        /// <param name="source">内部オブジェクト</param>
        public virtual void Parse(IBaseRj.ReqStartJob source)
        {
            // Parse copies a received message into this request. Fields are overwritten only for
            // sections that are present, so a message with no Session keeps the SessionID set
            // before the call, and a request can be parsed twice with the second message filling
            // only its own sections.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The source is stored by reference before any field is parsed, so BaseObject points
            // to the new message even if the number parse below throws and the other fields stay
            // unchanged.
            this.m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                // Int32.Parse throws FormatException for text such as "A1", OverflowException for
                // numbers beyond the int range, and ArgumentNullException for a null No. Nothing
                // here catches them, so the ID, session and user fields keep their old values when
                // this parse fails. "7" gives 7.
                this.m_ApplicationNo = Int32.Parse(source.ApplicationRegistration.No);
                // The application ID is copied as it is, so a null ID in the message replaces the
                // empty string set by the constructor.
                this.m_ApplicationID = source.ApplicationRegistration.ID;

            }
            if (source.Session != null)
            {
                // A present Session overwrites the session ID even when its ID is null, so after
                // Parse SessionID may be null rather than "".
                this.m_SessionID = source.Session.ID;
            }
            if (source.User != null)
            {
                // Unlike ToReqStartJob, null ID or Name values are copied without checks. After
                // parsing a user with no name, UserName can be null, and a later ToReqStartJob
                // call would then leave User.Name unset because of its emptiness test.
                this.m_UserID = source.User.ID;
                this.m_UserName = source.User.Name;
            }
        }

        #region public property

        /// <summary>
        /// セッションID
        /// </summary>
        public string SessionID
        {
            get
            {
                return this.m_SessionID;
            }
            set
            {
                // The setter stores any value, null included, and nothing is checked until
                // ToReqStartJob reads it.
                this.m_SessionID = value;
            }
        }

        /// <summary>
        /// アプリケーション登録NO
        /// </summary>
        public int ApplicationNo
        {
            get
            {
                return this.m_ApplicationNo;
            }
            set
            {
                // Any int is accepted here, negative values too. ToReqStartJob sends it as decimal
                // text, and Parse reads it back with Int32.Parse.
                this.m_ApplicationNo = value;
            }
        }

        /// <summary>
        /// アプリケーション登録ID
        /// </summary>
        public string ApplicationID
        {
            get
            {
                return this.m_ApplicationID;
            }
            set
            {
                this.m_ApplicationID = value;
            }
        }

        /// <summary>
        /// ユーザID
        /// </summary>
        public string UserID
        {
            get
            {
                return this.m_UserID;
            }
            set
            {
                // A null or empty user ID set here is not sent by ToReqStartJob, which leaves the
                // message's User.ID unset in that case.
                this.m_UserID = value;
            }
        }
        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }

        /// <summary>
        /// データ
        /// </summary>
        public IBaseRj.ReqStartJob BaseObject
        {
            // Holds the message last passed to Parse, or whatever a caller assigns. ToReqStartJob
            // does not use it, so changing it does not change the message that method builds.
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
        #endregion

        #region private method
        /// <summary>
        /// メッセージ引数型クラス を変換
        /// </summary>
        /// <param name="source">変換元引数クラス型</param>
        /// <returns>変換後引数クラス型</returns>
        protected IBaseRj.ScanSetting ToScanSetting(IBasePnl.SelectedScanSetting source)
        {
            // Flattens a panel-side SelectedScanSetting into the message ScanSetting. Each
            // top-level section is optional: when a source section is null, the matching message
            // section stays unset. Enum values are written as their integer code in decimal text,
            // so a member with the value 3 becomes "3". A null source throws ArgumentNullException
            // before anything is built.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBaseRj.ScanSetting result = new IBaseRj.ScanSetting();

            // The file type code is written whenever FileType is present. PDF-only options are
            // added only for PDF or PPDF, but the OCR part further down applies to every file
            // type.
            if (source.FileType != null)
            {
                result.FileTypeSetting = new IBaseRj.FileTypeSetting();
                // The enum is cast to int before ToString, so the message gets the numeric code
                // rather than the member's name.
                result.FileTypeSetting.Value = ((int)source.FileType.Value).ToString();

                if (source.FileType.PageSetting != null)
                {
                    result.FileTypeSetting.PageSetting = new IBaseRj.PageSetting();

                    // The page setting code is always written when a page setting exists. The
                    // separation number is added only for TurnOverOO; for any other page setting
                    // SeparationNumber stays unset even if the source holds a number.
                    result.FileTypeSetting.PageSetting.Value = ((int)source.FileType.PageSetting.Value).ToString();
                    if (source.FileType.PageSetting.Value == CommonLibrary.Facade.ScanPageSettingType.TurnOverOO)
                        result.FileTypeSetting.PageSetting.SeparationNumber =
                            source.FileType.PageSetting.SeparationNumber.ToString();
                }
                // PDF and PPDF share this branch. For any other file type the encryption, outline,
                // web optimization, document properties, signature, view mode and searchable PDF
                // settings are dropped even when the source has them.
                if (source.FileType.Value == CommonLibrary.Facade.ScanFileType.PDF ||
                    source.FileType.Value == CommonLibrary.Facade.ScanFileType.PPDF)
                {
                    // Presence is tested on ScanPdfEncryption, while the switch value comes from
                    // the separate PdfEncryption property through OFFON rather than the ONOFF
                    // helper used elsewhere in this method.
                    if (source.FileType.ScanPdfEncryption != null)
                    {
                        result.FileTypeSetting.PdfEncryption = new IBaseRj.PdfEncryption();
                        result.FileTypeSetting.PdfEncryption.Value =
                            CommonLibrary.Facade.OAPConvert.OFFON(source.FileType.PdfEncryption);

                        // Encryption details are written only when the converted switch equals
                        // "2". For any other value the PdfEncryption element carries just its
                        // Value, and the level, printing, extraction, target, permission and
                        // password settings are left out.
                        if (result.FileTypeSetting.PdfEncryption.Value == "2")
                        {
                            if (source.FileType.ScanPdfEncryption.EncryptionLevelSetting != null)
                            {
                                result.FileTypeSetting.PdfEncryption.EncryptionLevelSetting = new IBaseRj.EncryptionLevelSetting();
                                // Each encryption sub-setting is independent: a null sub-setting
                                // in the source is skipped without affecting the others, and a
                                // present one is written as its enum's integer code.
                                result.FileTypeSetting.PdfEncryption.EncryptionLevelSetting.Value = 
                                    ((int)source.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value).ToString();

                            }

                            if (source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting != null)
                            {
                                // The printing level follows the same pattern: its own null check
                                // and its enum code as decimal text.
                                result.FileTypeSetting.PdfEncryption.PrintingAllowedLevelSetting = new IBaseRj.PrintingAllowedLevelSetting();
                                result.FileTypeSetting.PdfEncryption.PrintingAllowedLevelSetting.Value = 
                                    ((int)source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value).ToString();

                            }

                            if (source.FileType.ScanPdfEncryption.Extraction != null)
                            {
                                result.FileTypeSetting.PdfEncryption.Extraction = new IBaseRj.Extraction();
                                result.FileTypeSetting.PdfEncryption.Extraction.Value =
                                    ((int)source.FileType.ScanPdfEncryption.Extraction.Value).ToString();

                            }

                            if (source.FileType.ScanPdfEncryption.EncryptionTarget != null)
                            {
                                result.FileTypeSetting.PdfEncryption.EncryptionTarget = new IBaseRj.EncryptionTarget();
                                result.FileTypeSetting.PdfEncryption.EncryptionTarget.Value = 
                                    ((int)source.FileType.ScanPdfEncryption.EncryptionTarget.Value).ToString();

                            }

                            if (source.FileType.ScanPdfEncryption.ChangePermissionLevel != null)
                            {
                                result.FileTypeSetting.PdfEncryption.ChangePermissionLevelSetting = new IBaseRj.ChangePermissionLevelSetting();
                                // The source property is named ChangePermissionLevel while the
                                // message element is ChangePermissionLevelSetting; the value is
                                // still the enum's integer code.
                                result.FileTypeSetting.PdfEncryption.ChangePermissionLevelSetting.Value = 
                                    ((int)source.FileType.ScanPdfEncryption.ChangePermissionLevel.Value).ToString();

                            }

                            if (source.FileType.ScanPdfEncryption.EncryptionType != null)
                            {
                                result.FileTypeSetting.PdfEncryption.EncryptionType = new IBaseRj.EncryptionType();
                                // The password container is created whenever EncryptionType is
                                // present, and both passwords are copied as they are, with no
                                // conversion.
                                result.FileTypeSetting.PdfEncryption.EncryptionType.Password = new IBaseRj.Password();
                                result.FileTypeSetting.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword = 
                                    source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                                result.FileTypeSetting.PdfEncryption.EncryptionType.Password.EncryptedPassword = 
                                    source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;

                            }
                        }
                    }
                    // The PDF options from here on are written whenever the source option exists,
                    // whatever the encryption switch holds.
                    if (source.FileType.OutlinePdf != null)
                    {
                        result.FileTypeSetting.OutlinePdf = new IBaseRj.OutlinePdf();
                        // ONOFF turns the source switch into message text. The sections below
                        // compare its result with "1" to decide whether their details are sent, so
                        // the helper's output decides what follows.
                        result.FileTypeSetting.OutlinePdf.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.OutlinePdf.Value);
                    }
                    if (source.FileType.PdfWebOptimization != null)
                    {
                        result.FileTypeSetting.PdfWebOptimization = new IBaseRj.PdfWebOptimization();
                        result.FileTypeSetting.PdfWebOptimization.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.PdfWebOptimization.Value);
                    }
                    if (source.FileType.PDFDocumentProperties != null)
                    {
                        result.FileTypeSetting.PDFDocumentProperties = new IBaseRj.PDFDocumentProperties();
                        // The text properties are copied as they are, nulls included; only
                        // FileNameSetToTitle is a switch and goes through ONOFF.
                        result.FileTypeSetting.PDFDocumentProperties.CreatedBy = source.FileType.PDFDocumentProperties.CreatedBy;
                        result.FileTypeSetting.PDFDocumentProperties.FileNameSetToTitle = 
                            CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.PDFDocumentProperties.FileNameSetToTitle);
                        result.FileTypeSetting.PDFDocumentProperties.Keyword = source.FileType.PDFDocumentProperties.Keyword;
                        result.FileTypeSetting.PDFDocumentProperties.SubTitle = source.FileType.PDFDocumentProperties.SubTitle;
                        result.FileTypeSetting.PDFDocumentProperties.Title = source.FileType.PDFDocumentProperties.Title;
                    }
                    if (source.FileType.Signature != null)
                    {
                        result.FileTypeSetting.Signature = new IBaseRj.Signature();
                        result.FileTypeSetting.Signature.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.Signature.Value);
                        // The signature type is sent only when the converted switch equals "1", so
                        // a signature whose switch converts to anything else leaves Type unset in
                        // the message.
                        if (result.FileTypeSetting.Signature.Value == "1")
                        {
                            result.FileTypeSetting.Signature.Type = ((int)source.FileType.Signature.Type).ToString();
                        }
                    }
                    if (source.FileType.PdfViewMode != null)
                    {
                        result.FileTypeSetting.PdfViewModeSetting = new IBaseRj.PdfViewModeSetting();
                        result.FileTypeSetting.PdfViewModeSetting.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.PdfViewMode.Value);
                        // The same gate as the signature: the view mode code accompanies the
                        // switch only when it converts to "1".
                        if (result.FileTypeSetting.PdfViewModeSetting.Value == "1")
                        {
                            result.FileTypeSetting.PdfViewModeSetting.ViewMode = ((int)source.FileType.PdfViewMode.ViewMode).ToString();
                        }
                    }
                    if (source.FileType.SearchablePDF != null)
                    {
                        result.FileTypeSetting.SearchablePDF = new IBaseRj.SearchablePDF();
                        result.FileTypeSetting.SearchablePDF.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.SearchablePDF.Value);
                        // Rotation adjustment, document name extraction and the language code are
                        // all sent only when the searchable PDF switch converts to "1"; otherwise
                        // only the switch value is written.
                        if (result.FileTypeSetting.SearchablePDF.Value == "1")
                        {
                            result.FileTypeSetting.SearchablePDF.AdjustRotation =
                                CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.SearchablePDF.AdjustRotation);
                            result.FileTypeSetting.SearchablePDF.DocumentNameAutoExtraction = 
                                CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.SearchablePDF.DocumentNameAutoExtraction);
                            result.FileTypeSetting.SearchablePDF.LanguageSelection = 
                                 ((int)source.FileType.SearchablePDF.LanguageSelection).ToString();
                        }
                    }
                }

                // The OCR block sits outside the PDF check, so OCR settings are sent for any file
                // type that carries them. Its rotation, language and output method details follow
                // the same "1" gate as the PDF switches.
                if (source.FileType.Ocr != null)
                {
                    result.FileTypeSetting.OcrSetting = new IBaseRj.OcrSetting();
                    result.FileTypeSetting.OcrSetting.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.Ocr.Value);
                    if (result.FileTypeSetting.OcrSetting.Value == "1")
                    {
                        result.FileTypeSetting.OcrSetting.AdjustRotation =
                            CommonLibrary.Facade.OAPConvert.ONOFF(source.FileType.Ocr.AdjustRotation);
                        result.FileTypeSetting.OcrSetting.LanguageSelection = 
                            ((int)source.FileType.Ocr.LanguageSelection).ToString();
                        result.FileTypeSetting.OcrSetting.OutputMethod =
                            ((int)source.FileType.Ocr.OutputMethod).ToString();
                    }
                }
            }

            // Each remaining top-level section is independent and optional; a null source section
            // leaves the matching message field unset, and no section depends on another.
            if (source.Sharpness != null)
            {
                result.Sharpness = new IBaseRj.Sharpness();
                result.Sharpness.Value = ((int)source.Sharpness.Value).ToString();
            }

            if (source.Resolution != null)
            {
                result.ResolutionSetting = new IBaseRj.ResolutionSetting();
                result.ResolutionSetting.Value = ((int)source.Resolution.Value).ToString();

            }

            if (source.Color != null)
            {
                result.ColorSetting = new IBaseRj.ColorSetting();
                result.ColorSetting.Value = ((int)source.Color.Value).ToString();

            }

            if (source.ScanSize != null)
            {
                result.ScanSizeSetting = new IBaseRj.ScanSizeSetting();

                // The size mode code is always written; the size detail written after it depends
                // on that mode.
                result.ScanSizeSetting.Value = ((int)source.ScanSize.Value).ToString();

                // FixedForm sends the standard size code, PhotoSize sends the photo size code, and
                // the mode whose integer value is 0xFF sends the custom X and Y. Any other mode
                // sends only its code, and the size details held in the source are left out.
                if (source.ScanSize.Value == CommonLibrary.Facade.ScanSizeType.FixedForm)
                {
                    result.ScanSizeSetting.FixedFormSize = ((int)source.ScanSize.StandardSize).ToString();

                }
                else if (source.ScanSize.Value == CommonLibrary.Facade.ScanSizeType.PhotoSize)
                {
                    result.ScanSizeSetting.PhotoSize = ((int)source.ScanSize.PhotoSize).ToString();

                }
                else if ((int)source.ScanSize.Value == 0xFF)
                {
                    result.ScanSizeSetting.CustomSize = new IBaseRj.CustomSize();

                    // Decimals use the invariant culture, so the text always has a dot separator.
                    // 210.5 becomes "210.5" even on a machine whose culture would write "210,5",
                    // and ToSelectedScanSizeSetting parses with the same culture.
                    result.ScanSizeSetting.CustomSize.X = source.ScanSize.CustomSize.X.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    result.ScanSizeSetting.CustomSize.Y = source.ScanSize.CustomSize.Y.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            if (source.OriginalDirection != null)
            {
                result.DirectionSetting = new IBaseRj.DirectionSetting();
                result.DirectionSetting.Value = ((int)source.OriginalDirection.Value).ToString();

            }

            if (source.Duplex != null)
            {
                result.ScanDuplex = new IBaseRj.ScanDuplex();
                result.ScanDuplex.Value = ((int)source.Duplex.Value).ToString();

            }

            if (source.BindingPosition != null)
            {
                result.BindingPositionSetting = new IBaseRj.BindingPositionSetting();
                result.BindingPositionSetting.Value = ((int)source.BindingPosition.Value).ToString();

            }

            if (source.OriginalType != null)
            {
                result.OriginalTypeSetting = new IBaseRj.OriginalTypeSetting();
                result.OriginalTypeSetting.Value = ((int)source.OriginalType.Value).ToString();

                // A photo type is sent only for the Photo and PhotoChargeIncluded original types;
                // for other types PhotoType stays unset even if the source holds one.
                if (source.OriginalType.Value == CommonLibrary.Facade.ScanOriginalType.Photo
                 || source.OriginalType.Value == CommonLibrary.Facade.ScanOriginalType.PhotoChargeIncluded)
                {
                    result.OriginalTypeSetting.PhotoType = ((int)source.OriginalType.PhotoType).ToString();
                }
            }

            if (source.BackgroundRemoval != null)
            {
                result.BackgroundRemovalSetting = new IBaseRj.BackgroundRemovalSetting();
                result.BackgroundRemovalSetting.Value = ((int)source.BackgroundRemoval.Value).ToString();

                // The removal level is sent only for the Manual mode, taken from the source's
                // ManaulLevel. The BackgroundRemovalType element below is sent whenever this
                // section exists, whatever the mode.
                if (source.BackgroundRemoval.Value == CommonLibrary.Facade.ScanBackgroundRemovalType.Manual)
                {
                    result.BackgroundRemovalSetting.RemovalLevel = source.BackgroundRemoval.ManaulLevel.ToString();
                }

                result.BackgroundRemovalSetting.BackgroundRemovalType = new IBaseRj.BackgroundRemovalType();
                result.BackgroundRemovalSetting.BackgroundRemovalType.Value = 
                    ((int)source.BackgroundRemoval.BackgroundRemovalTypeListValue).ToString();
            }

            if (source.Density != null)
            {
                result.DensitySetting = new IBaseRj.DensitySetting();
                result.DensitySetting.Value = ((int)source.Density.Value).ToString();

                // The density level accompanies the mode only when the mode is Manual; any other
                // mode sends just its code.
                if (source.Density.Value == CommonLibrary.Facade.ScanDensityType.Manual)
                {

                    result.DensitySetting.DensityLevel = source.Density.DensityLevel.ToString();
                }
            }

            if (source.Originals != null)
            {
                // Once Originals is present, its details are written unconditionally: the mixed
                // original as an enum code and the thin paper, Z-folded and long original switches
                // through ONOFF.
                result.OriginalsSetting = new IBaseRj.OriginalsSetting();
                result.OriginalsSetting.SettingDetails = new IBaseRj.SettingDetails();


                result.OriginalsSetting.SettingDetails.MixedOriginal = ((int)source.Originals.SettingDetails.MixedOriginal).ToString();
                result.OriginalsSetting.SettingDetails.ThinPaperOriginal = CommonLibrary.Facade.OAPConvert.ONOFF(source.Originals.SettingDetails.ThinPaperOriginal);
                result.OriginalsSetting.SettingDetails.ZFoldedOriginal = CommonLibrary.Facade.OAPConvert.ONOFF(source.Originals.SettingDetails.ZFoldedOriginal);
                result.OriginalsSetting.SettingDetails.LongOriginal = CommonLibrary.Facade.OAPConvert.ONOFF(source.Originals.SettingDetails.LongOriginal);
            }

            if (source.Despeckle != null)
            {
                result.Despeckle = new IBaseRj.Despeckle();
                result.Despeckle.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.Despeckle.Value);
            }

            if (source.BlankPageRemoval != null)
            {
                result.BlankPageRemoval = new IBaseRj.BlankPageRemoval();
                result.BlankPageRemoval.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.BlankPageRemoval.Value);
            }

            if (source.BookOriginal != null)
            {
                result.BookOriginal = new IBaseRj.BookOriginal();
                result.BookOriginal.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.BookOriginal.Value);
                // Book original details are sent only when the switch converts to "1"; otherwise
                // the element holds just Value.
                if (result.BookOriginal.Value == "1")
                {
                    result.BookOriginal.OutputMethod = ((int)source.BookOriginal.OutputMethod).ToString();
                    result.BookOriginal.OpeningMethod = ((int)source.BookOriginal.OpeningMethod).ToString();
                    result.BookOriginal.FrameErase = new IBaseRj.FrameErase();
                    result.BookOriginal.FrameErase.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.BookOriginal.FrameErase.Value);
                    // Within frame erase, the type code decides the layout. Type "1" sends the
                    // whole-frame amount; any other type string takes the per-side branch, which
                    // always writes all four sides.
                    if (result.BookOriginal.FrameErase.Value == "1")
                    {
                        result.BookOriginal.FrameErase.FrameEraseType = ((int)source.BookOriginal.FrameErase.Type).ToString();
                        if (result.BookOriginal.FrameErase.FrameEraseType == "1")
                        {
                            result.BookOriginal.FrameErase.EntireFrame = new IBaseRj.EntireFrame();
                            result.BookOriginal.FrameErase.EntireFrame.EraseAmount = 
                                source.BookOriginal.FrameErase.EntireFrame.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            result.BookOriginal.FrameErase.Separate = new IBaseRj.Separate();
                            result.BookOriginal.FrameErase.Separate.Top = new IBaseRj.Top();
                            // Each side carries its own mode code and an erase amount written in
                            // the invariant culture, matching how
                            // ToSelectedScanBookOriginalSetting reads them back.
                            result.BookOriginal.FrameErase.Separate.Top.Value = 
                                ((int)source.BookOriginal.FrameErase.Separate.Top.TopErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Top.EraseAmount = 
                                source.BookOriginal.FrameErase.Separate.Top.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            result.BookOriginal.FrameErase.Separate.Bottom = new IBaseRj.Bottom();
                            result.BookOriginal.FrameErase.Separate.Bottom.Value = 
                                ((int)source.BookOriginal.FrameErase.Separate.Bottom.BottomErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Bottom.EraseAmount = 
                                source.BookOriginal.FrameErase.Separate.Bottom.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            result.BookOriginal.FrameErase.Separate.Left = new IBaseRj.Left();
                            result.BookOriginal.FrameErase.Separate.Left.Value = 
                                ((int)source.BookOriginal.FrameErase.Separate.Left.LeftErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Left.EraseAmount = 
                                source.BookOriginal.FrameErase.Separate.Left.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            result.BookOriginal.FrameErase.Separate.Right = new IBaseRj.Right();
                            result.BookOriginal.FrameErase.Separate.Right.Value = 
                                ((int)source.BookOriginal.FrameErase.Separate.Right.RightErase).ToString();
                            result.BookOriginal.FrameErase.Separate.Right.EraseAmount = 
                                source.BookOriginal.FrameErase.Separate.Right.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }

                    }
                    // Center erase is written for every enabled book original, after the frame
                    // erase part and whatever the frame erase switch holds.
                    result.BookOriginal.CenterErase = new IBaseRj.CenterErase();
                    result.BookOriginal.CenterErase.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.BookOriginal.CenterErase.Value);
                    result.BookOriginal.CenterErase.EraseWidth = 
                        source.BookOriginal.CenterErase.EraseWidth.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            // SeparateScan and DeleteBlankPage are written as plain mode codes with no dependent
            // details.
            if (source.SeparateScan != null)
            {
                result.SeparateScan = new IBaseRj.SeparateScan();
                result.SeparateScan.Value = ((int)source.SeparateScan.Value).ToString();
            }

            if (source.DeleteBlankPage != null)
            {
                result.DeleteBlankPageSetting = new IBaseRj.DeleteBlankPageSetting();
                result.DeleteBlankPageSetting.Value = ((int)source.DeleteBlankPage.Value).ToString();
            }
            return result;
        }

        /// <summary>
        /// メッセージ引数型クラス を変換
        /// </summary>
        /// <param name="source">変換元引数クラス型</param>
        /// <returns>変換後引数クラス型</returns>
        protected IBasePnl.SelectedScanSetting ToScanSetting(IBaseRj.ScanSetting source)
        {
            // Rebuilds a panel-side SelectedScanSetting from a message ScanSetting. Each present
            // section is handed to its own static helper, and an absent section leaves the
            // matching property as the new result object has it. The helpers share one rule for
            // enum codes: text that parses as an int and names a defined member is cast to that
            // member, and anything else becomes -1.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanSetting result = new IBasePnl.SelectedScanSetting();

            if (source.FileTypeSetting != null)
            {
                // Each helper reads only its own section, so the order of these calls has no
                // effect on the result.
                result.FileType = ToSelectedScanFileTypeSetting(source.FileTypeSetting);
            }

            if (source.Sharpness != null)
            {
                result.Sharpness = ToSelectedScanSharpness(source.Sharpness);
            }

            if (source.ResolutionSetting != null)
            {
                result.Resolution = ToSelectedScanResolutionSetting(source.ResolutionSetting);
            }

            if (source.ColorSetting != null)
            {
                result.Color = ToSelectedScanColoSetting(source.ColorSetting);
            }

            if (source.ScanSizeSetting != null)
            {
                result.ScanSize = ToSelectedScanSizeSetting(source.ScanSizeSetting);
            }

            if (source.DirectionSetting != null)
            {
                result.OriginalDirection = ToSelectedScanOriginalDirectionSetting(source.DirectionSetting);
            }

            if (source.ScanDuplex != null)
            {
                result.Duplex = ToSelectedScanDuplexSetting(source.ScanDuplex);
            }

            if (source.BindingPositionSetting != null)
            {
                result.BindingPosition = ToSelectedScanBindingPositionSetting(source.BindingPositionSetting);
            }

            if (source.OriginalsSetting != null)
            {
                result.Originals = ToSelectedScanOriginalsSetting(source.OriginalsSetting);
            }

            if (source.Despeckle != null)
            {
                result.Despeckle = ToSelectedScanDespeckleSetting(source.Despeckle);
            }

            if (source.BlankPageRemoval != null)
            {
                result.BlankPageRemoval = ToSelectedScanBlankPageRemovalSetting(source.BlankPageRemoval);
            }

            if (source.BookOriginal != null)
            {
                result.BookOriginal = ToSelectedScanBookOriginalSetting(source.BookOriginal);
            }

            if (source.SeparateScan != null)
            {
                result.SeparateScan = ToSelectedScanSeparateSetting(source.SeparateScan);
            }

            if (source.OriginalTypeSetting != null)
            {
                result.OriginalType = ToSelectedScanOriginalTypeSetting(source.OriginalTypeSetting);
            }

            if (source.BackgroundRemovalSetting != null)
            {
                result.BackgroundRemoval = ToSelectedScanBackgroundRemovalSetting(source.BackgroundRemovalSetting);
            }

            if (source.DensitySetting != null)
            {
                result.Density = ToSelectedScanDensitySetting(source.DensitySetting);
            }

            if (source.DeleteBlankPageSetting != null)
            {
                // This helper differs from the others: it parses directly with no fallback, so bad
                // text here throws out of the whole conversion.
                result.DeleteBlankPage = ToScanDeleteBlankPageSetting(source.DeleteBlankPageSetting);
            }
            return result;
        }

        /// <summary>
        /// ScanFileTypeSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanFileTypeSetting ToSelectedScanFileTypeSetting(IBaseRj.FileTypeSetting source)
        {
            // Decodes the file type together with its PDF and OCR options. Unlike the mapping in
            // the other direction, it reads PDF options without checking the file type, so
            // whatever the message holds is copied. Fields missing from the message keep the
            // defaults of the new result object.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanFileTypeSetting result = new IBasePnl.SelectedScanFileTypeSetting();

            int convValue;
            if (source.Value != null)
            {
                // Enum rule, traced: "1" parses to 1 and, if 1 is a defined ScanFileType member,
                // becomes that member; a number with no matching member parses but becomes -1;
                // "PDF" fails to parse and also becomes -1. A null Value skips the block and keeps
                // the default.
                if (int.TryParse(source.Value, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanFileType), convValue))
                    {
                        // C# allows any int to be cast to an enum, so -1 is stored even though it
                        // is not a member, and callers can test for it.
                        result.Value = (CommonLibrary.Facade.ScanFileType)(-1);
                    }
                    else
                    {
                        result.Value = (CommonLibrary.Facade.ScanFileType)convValue;
                    }
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanFileType)(-1);
                }
            }

            if (source.PageSetting != null)
            {
                if (source.PageSetting.Value != null)
                {
                    // The page setting follows the same rule; the value is written into the
                    // PageSetting object held by the new result.
                    if (int.TryParse(source.PageSetting.Value, out convValue))
                    {
                        if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanPageSettingType), convValue))
                        {
                            result.PageSetting.Value = (CommonLibrary.Facade.ScanPageSettingType)(-1);
                        }
                        else
                        {
                            result.PageSetting.Value = (CommonLibrary.Facade.ScanPageSettingType)convValue;
                        }
                    }
                    else
                    {
                        result.PageSetting.Value = (CommonLibrary.Facade.ScanPageSettingType)(-1);
                    }
                }

                if (source.PageSetting.SeparationNumber != null)
                {
                    // The separation number uses int.Parse, so non-numeric text throws
                    // FormatException out of the whole conversion, unlike the enum fields, which
                    // fall back to -1.
                    result.PageSetting.SeparationNumber = int.Parse(source.PageSetting.SeparationNumber);
                }
            }

            if (source.PdfEncryption != null)
            {
                if (source.PdfEncryption.Value != null)
                {
                    // OFFON mirrors the call used when building the message. The switch is stored
                    // on PdfEncryption, while the level, printing, extraction, target, permission
                    // and password details go into ScanPdfEncryption.
                    result.PdfEncryption = 
                        CommonLibrary.Facade.OAPConvert.OFFON(source.PdfEncryption.Value);
                }

                if (source.PdfEncryption.EncryptionLevelSetting != null)
                {
                    if (source.PdfEncryption.EncryptionLevelSetting.Value != null)
                    {
                        // Each encryption sub-setting follows the enum rule independently. A
                        // missing sub-setting or a null Value leaves that part as the result
                        // object had it, instead of setting -1.
                        if (int.TryParse(source.PdfEncryption.EncryptionLevelSetting.Value, out convValue))
                        {
                            if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanEncryptionLevelType), convValue))
                            {
                                result.ScanPdfEncryption.EncryptionLevelSetting.Value = (CommonLibrary.Facade.ScanEncryptionLevelType)(-1);
                            }
                            else
                            {
                                result.ScanPdfEncryption.EncryptionLevelSetting.Value = (CommonLibrary.Facade.ScanEncryptionLevelType)convValue;
                            }
                        }
                        else
                        {
                            result.ScanPdfEncryption.EncryptionLevelSetting.Value = (CommonLibrary.Facade.ScanEncryptionLevelType)(-1);
                        }
                    }
                }
                if (source.PdfEncryption.PrintingAllowedLevelSetting != null)
                {
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.Value != null)
                    {
                        if (int.TryParse(source.PdfEncryption.PrintingAllowedLevelSetting.Value, out convValue))
                        {
                            if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanPrintingAllowedLevelType), convValue))
                            {
                                result.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = (CommonLibrary.Facade.ScanPrintingAllowedLevelType)(-1);
                            }
                            else
                            {
                                result.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = (CommonLibrary.Facade.ScanPrintingAllowedLevelType)convValue;
                            }
                        }
                        else
                        {
                            result.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = (CommonLibrary.Facade.ScanPrintingAllowedLevelType)(-1);
                        }
                    }
                }
                if (source.PdfEncryption.Extraction != null)
                {
                    if (source.PdfEncryption.Extraction.Value != null)
                    {
                        if (int.TryParse(source.PdfEncryption.Extraction.Value, out convValue))
                        {
                            if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanExtractionType), convValue))
                            {
                                result.ScanPdfEncryption.Extraction.Value = (CommonLibrary.Facade.ScanExtractionType)(-1);
                            }
                            else
                            {
                                result.ScanPdfEncryption.Extraction.Value = (CommonLibrary.Facade.ScanExtractionType)convValue;
                            }
                        }
                        else
                        {
                            result.ScanPdfEncryption.Extraction.Value = (CommonLibrary.Facade.ScanExtractionType)(-1);
                        }
                    }
                }
                if (source.PdfEncryption.EncryptionTarget != null)
                {
                    if (source.PdfEncryption.EncryptionTarget.Value != null)
                    {
                        if (int.TryParse(source.PdfEncryption.EncryptionTarget.Value, out convValue))
                        {
                            if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanEncryptionTargetType), convValue))
                            {
                                result.ScanPdfEncryption.EncryptionTarget.Value = (CommonLibrary.Facade.ScanEncryptionTargetType)(-1);
                            }
                            else
                            {
                                result.ScanPdfEncryption.EncryptionTarget.Value = (CommonLibrary.Facade.ScanEncryptionTargetType)convValue;
                            }
                        }
                        else
                        {
                            result.ScanPdfEncryption.EncryptionTarget.Value = (CommonLibrary.Facade.ScanEncryptionTargetType)(-1);
                        }
                    }
                }
                if (source.PdfEncryption.ChangePermissionLevelSetting != null)
                {
                    if (source.PdfEncryption.ChangePermissionLevelSetting.Value != null)
                    {
                        if (int.TryParse(source.PdfEncryption.ChangePermissionLevelSetting.Value, out convValue))
                        {
                            if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanChangePermissionLevelType), convValue))
                            {
                                // The message element ChangePermissionLevelSetting maps to the
                                // result property ChangePermissionLevel.
                                result.ScanPdfEncryption.ChangePermissionLevel.Value = (CommonLibrary.Facade.ScanChangePermissionLevelType)(-1);
                            }
                            else
                            {
                                result.ScanPdfEncryption.ChangePermissionLevel.Value = (CommonLibrary.Facade.ScanChangePermissionLevelType)convValue;
                            }
                        }
                        else
                        {
                            result.ScanPdfEncryption.ChangePermissionLevel.Value = (CommonLibrary.Facade.ScanChangePermissionLevelType)(-1);
                        }
                    }
                }
                if (source.PdfEncryption.EncryptionType != null)
                {
                    if (source.PdfEncryption.EncryptionType.Password != null)
                    {
                        if (source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword != null)
                        {
                            // Passwords are copied as text only when present, so a null password
                            // in the message never replaces the default held by the result.
                            result.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword = 
                                source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword;
                        }
                        if (source.PdfEncryption.EncryptionType.Password.EncryptedPassword != null)
                        {
                            result.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword =
                                source.PdfEncryption.EncryptionType.Password.EncryptedPassword;
                        }
                    }
                }

            }

            if (source.Signature != null)
            {
                if (source.Signature.Value != null)
                {
                    // Switches here are converted with ONOFF only when non-null; the signature
                    // type follows the defined-member rule.
                    result.Signature.Value =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.Signature.Value);
                }
                if (source.Signature.Type != null)
                {
                    if (int.TryParse(source.Signature.Type, out convValue))
                    {
                        if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanSignatureType), convValue))
                        {
                            result.Signature.Type = (CommonLibrary.Facade.ScanSignatureType)(-1);
                        }
                        else
                        {
                            result.Signature.Type = (CommonLibrary.Facade.ScanSignatureType)convValue;
                        }
                    }
                    else
                    {
                        result.Signature.Type = (CommonLibrary.Facade.ScanSignatureType)(-1);
                    }
                }
            }

            if (source.OutlinePdf != null)
            {
                if (source.OutlinePdf.Value != null)
                {
                    result.OutlinePdf.Value =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.OutlinePdf.Value);
                }
            }

            if (source.PdfViewModeSetting != null)
            {
                if (source.PdfViewModeSetting.Value != null)
                {
                    // The view mode switch and the view mode code are decoded separately, so a
                    // code is kept even when the switch converts to off.
                    result.PdfViewMode.Value =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.PdfViewModeSetting.Value);
                }
                if (source.PdfViewModeSetting.ViewMode != null)
                {
                    if (int.TryParse(source.PdfViewModeSetting.ViewMode, out convValue))
                    {
                        if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanPdfViewModeType), convValue))
                        {
                            result.PdfViewMode.ViewMode = (CommonLibrary.Facade.ScanPdfViewModeType)(-1);
                        }
                        else
                        {
                            result.PdfViewMode.ViewMode = (CommonLibrary.Facade.ScanPdfViewModeType)convValue;
                        }
                    }
                    else
                    {
                        result.PdfViewMode.ViewMode = (CommonLibrary.Facade.ScanPdfViewModeType)(-1);
                    }
                }
            }

            if (source.PdfWebOptimization != null)
            {
                if (source.PdfWebOptimization.Value != null)
                {
                    result.PdfWebOptimization.Value =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.PdfWebOptimization.Value);
                }
            }

            if (source.SearchablePDF != null)
            {
                if (source.SearchablePDF.Value != null)
                {
                    result.SearchablePDF.Value =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.SearchablePDF.Value);
                }
                if (source.SearchablePDF.AdjustRotation != null)
                {
                    result.SearchablePDF.AdjustRotation =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                }
                if (source.SearchablePDF.DocumentNameAutoExtraction != null)
                {
                    result.SearchablePDF.DocumentNameAutoExtraction =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                }
                if (source.SearchablePDF.LanguageSelection != null)
                {
                    // The searchable PDF language is cast straight from int.Parse, without the
                    // defined-member check used for the OCR language below. A number with no
                    // matching member is kept as it is, and non-numeric text throws
                    // FormatException.
                    result.SearchablePDF.LanguageSelection = 
                        (CommonLibrary.Facade.ScanLanguageSelectionType)int.Parse(source.SearchablePDF.LanguageSelection);
                }
            }

            if (source.PDFDocumentProperties != null)
            {
                // Document property texts are copied when present; only FileNameSetToTitle goes
                // through ONOFF.
                if (source.PDFDocumentProperties.CreatedBy != null)
                {
                    result.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                }
                if (source.PDFDocumentProperties.FileNameSetToTitle != null)
                {
                    result.PDFDocumentProperties.FileNameSetToTitle = CommonLibrary.Facade.OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                }
                if (source.PDFDocumentProperties.Keyword != null)
                {
                    result.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                }
                if (source.PDFDocumentProperties.SubTitle != null)
                {
                    result.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                }
                if (source.PDFDocumentProperties.Title != null)
                {
                    result.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                }
            }

            if (source.OcrSetting != null)
            {
                if (source.OcrSetting.Value != null)
                {
                    // OCR fields are decoded whatever the OCR switch holds, so details present in
                    // the message are kept even when OCR is off.
                    result.Ocr.Value =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.OcrSetting.Value);
                }

                if (source.OcrSetting.AdjustRotation != null)
                {
                    result.Ocr.AdjustRotation =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.OcrSetting.AdjustRotation);
                }

                if (source.OcrSetting.OutputMethod != null)
                {
                    if (int.TryParse(source.OcrSetting.OutputMethod, out convValue))
                    {
                        if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanOcrOutputMethodType), convValue))
                        {
                            result.Ocr.OutputMethod = (CommonLibrary.Facade.ScanOcrOutputMethodType)(-1);
                        }
                        else
                        {
                            result.Ocr.OutputMethod = (CommonLibrary.Facade.ScanOcrOutputMethodType)convValue;
                        }
                    }
                    else
                    {
                        result.Ocr.OutputMethod = (CommonLibrary.Facade.ScanOcrOutputMethodType)(-1);
                    }
                }
                if (source.OcrSetting.LanguageSelection != null)
                {
                    // The OCR language, unlike the searchable PDF language, uses the
                    // defined-member rule, so an unknown code becomes -1 rather than throwing.
                    if (int.TryParse(source.OcrSetting.LanguageSelection, out convValue))
                    {
                        if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanLanguageSelectionType), convValue))
                        {
                            result.Ocr.LanguageSelection = (CommonLibrary.Facade.ScanLanguageSelectionType)(-1);
                        }
                        else
                        {
                            result.Ocr.LanguageSelection = (CommonLibrary.Facade.ScanLanguageSelectionType)convValue;
                        }
                    }
                    else
                    {
                        result.Ocr.LanguageSelection = (CommonLibrary.Facade.ScanLanguageSelectionType)(-1);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sharpness を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanSharpnessSetting ToSelectedScanSharpness(IBaseRj.Sharpness source)
        {
            // Unlike the file type Value, a null Value is not skipped here: int.TryParse returns
            // false for null, so a section with no Value yields -1 rather than the result's
            // default.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanSharpnessSetting result = new IBasePnl.SelectedScanSharpnessSetting();

            int convValue;
            // Three outcomes: a defined code such as "2" becomes that member if 2 is defined, an
            // undefined number becomes -1, and null or non-numeric text becomes -1.
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanSharpnessType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanSharpnessType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanSharpnessType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanSharpnessType)(-1);
            }
            return result;
        }

        /// <summary>
        /// ScanResolutionSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanResolutionSetting ToSelectedScanResolutionSetting(IBaseRj.ResolutionSetting source)
        {
            // Resolution follows the same rule as sharpness: a defined code is kept, and null,
            // non-numeric or unknown text gives -1.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanResolutionSetting result = new IBasePnl.SelectedScanResolutionSetting();

            int convValue;
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanResolutionType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanResolutionType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanResolutionType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanResolutionType)(-1);
            }
            return result;
        }

        /// <summary>
        /// ScanColorSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanColorSetting ToSelectedScanColoSetting(IBaseRj.ColorSetting source)
        {
            // Color follows the same rule; only the one Value field is read from the section.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanColorSetting result = new IBasePnl.SelectedScanColorSetting();

            int convValue;
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanColorType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanColorType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanColorType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanColorType)(-1);
            }
            return result;
        }

        /// <summary>
        /// ScanSizeSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanSizeSetting ToSelectedScanSizeSetting(IBaseRj.ScanSizeSetting source)
        {
            // The mode is decoded first. Then the standard size, photo size and custom size parts
            // are each decoded if present, whatever mode was chosen, so a message carrying several
            // parts fills all of them on the result.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanSizeSetting result = new IBasePnl.SelectedScanSizeSetting();

            int convValue;
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanSizeType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanSizeType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanSizeType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanSizeType)(-1);
            }

            if (source.FixedFormSize != null)
            {
                // The standard size and photo size use the defined-member rule; a missing element
                // leaves the result's default in place.
                if (int.TryParse(source.FixedFormSize, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanStandardSizeType), convValue))
                    {
                        result.StandardSize = (CommonLibrary.Facade.ScanStandardSizeType)(-1);
                    }
                    else
                    {
                        result.StandardSize = (CommonLibrary.Facade.ScanStandardSizeType)convValue;
                    }
                }
                else
                {
                    result.StandardSize = (CommonLibrary.Facade.ScanStandardSizeType)(-1);
                }
            }

            if (source.PhotoSize != null)
            {
                if (int.TryParse(source.PhotoSize, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanPhotoSizeType), convValue))
                    {
                        result.PhotoSize = (CommonLibrary.Facade.ScanPhotoSizeType)(-1);
                    }
                    else
                    {
                        result.PhotoSize = (CommonLibrary.Facade.ScanPhotoSizeType)convValue;
                    }
                }
                else
                {
                    result.PhotoSize = (CommonLibrary.Facade.ScanPhotoSizeType)(-1);
                }
            }

            if (source.CustomSize != null)
            {
                if (source.CustomSize.X != null)
                {
                    // Custom dimensions use decimal.Parse with the invariant culture, matching how
                    // they are written: "210.5" gives 210.5, while non-numeric text throws
                    // FormatException instead of falling back.
                    result.CustomSize.X = decimal.Parse(source.CustomSize.X, System.Globalization.CultureInfo.InvariantCulture);
                }
                if (source.CustomSize.Y != null)
                {
                    result.CustomSize.Y = decimal.Parse(source.CustomSize.Y, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return result;
        }

        /// <summary>
        /// DirectionSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanOriginalDirectionSetting ToSelectedScanOriginalDirectionSetting(IBaseRj.DirectionSetting source)
        {
            // Direction uses the single-value rule: a null, non-numeric or unknown Value gives -1.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanOriginalDirectionSetting result = new IBasePnl.SelectedScanOriginalDirectionSetting();

            int convValue;
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanOriginalDirectionType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanOriginalDirectionType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanOriginalDirectionType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanOriginalDirectionType)(-1);
            }
            return result;
        }

        /// <summary>
        /// ScanDuplex を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanDuplexSetting ToSelectedScanDuplexSetting(IBaseRj.ScanDuplex source)
        {
            // Duplex uses the same single-value rule; only Value is read.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanDuplexSetting result = new IBasePnl.SelectedScanDuplexSetting();

            int convValue;
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanDuplexType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanDuplexType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanDuplexType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanDuplexType)(-1);
            }
            return result;
        }

        /// <summary>
        /// BindingPositionSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanBindingPositionSetting ToSelectedScanBindingPositionSetting(IBaseRj.BindingPositionSetting source)
        {
            // Binding position uses the same single-value rule.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanBindingPositionSetting result = new IBasePnl.SelectedScanBindingPositionSetting();

            int convValue;
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanBindingPositionType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanBindingPositionType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanBindingPositionType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanBindingPositionType)(-1);
            }
            return result;
        }

        /// <summary>
        /// ScanOriginalsSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanOriginalsSetting ToSelectedScanOriginalsSetting(IBaseRj.OriginalsSetting source)
        {
            // Only the details are decoded. When SettingDetails is null, the result keeps its
            // defaults entirely, including the mixed original value.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanOriginalsSetting result = new IBasePnl.SelectedScanOriginalsSetting();

            if (source.SettingDetails != null)
            {
                if (source.SettingDetails.LongOriginal != null)
                {
                    result.SettingDetails.LongOriginal =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
                }

                int convValue;
                // MixedOriginal is parsed without a null check, so a missing value gives -1 rather
                // than keeping the default, whereas the three switches are left alone when null.
                if (int.TryParse(source.SettingDetails.MixedOriginal, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanMixedOriginalType), convValue))
                    {
                        result.SettingDetails.MixedOriginal = (CommonLibrary.Facade.ScanMixedOriginalType)(-1);
                    }
                    else
                    {
                        result.SettingDetails.MixedOriginal = (CommonLibrary.Facade.ScanMixedOriginalType)convValue;
                    }
                }
                else
                {
                    result.SettingDetails.MixedOriginal = (CommonLibrary.Facade.ScanMixedOriginalType)(-1);
                }

                if (source.SettingDetails.ThinPaperOriginal != null)
                {
                    result.SettingDetails.ThinPaperOriginal =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
                }

                if (source.SettingDetails.ZFoldedOriginal != null)
                {
                    result.SettingDetails.ZFoldedOriginal =
                        CommonLibrary.Facade.OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
                }
            }
            return result;
        }

        /// <summary>
        /// ScanDespeckleSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanDespeckleSetting ToSelectedScanDespeckleSetting(IBaseRj.Despeckle source)
        {
            // Only a non-null Value is converted through ONOFF; otherwise the result keeps its
            // default.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanDespeckleSetting result = new IBasePnl.SelectedScanDespeckleSetting();

            if (source.Value != null)
            {
                result.Value =
                    CommonLibrary.Facade.OAPConvert.ONOFF(source.Value);
            }

            return result;
        }

        /// <summary>
        /// ScanBlankPageRemovalSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanBlankPageRemovalSetting ToSelectedScanBlankPageRemovalSetting(IBaseRj.BlankPageRemoval source)
        {
            // Same as despeckle: a null Value leaves the default, and any other text is passed to
            // ONOFF.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanBlankPageRemovalSetting result = new IBasePnl.SelectedScanBlankPageRemovalSetting();

            if (source.Value != null)
            {
                result.Value =
                    CommonLibrary.Facade.OAPConvert.ONOFF(source.Value);
            }

            return result;
        }

        /// <summary>
        /// BookOriginal を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanBookOriginalSetting ToSelectedScanBookOriginalSetting(IBaseRj.BookOriginal source)
        {
            // All parts are decoded whether or not the book original switch is on; each part is
            // filled only when present in the message.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanBookOriginalSetting result = new IBasePnl.SelectedScanBookOriginalSetting();

            if (source.Value != null)
            {
                result.Value =
                    CommonLibrary.Facade.OAPConvert.ONOFF(source.Value);
            }
            int convValue;
            if (source.OpeningMethod != null)
            {
                // Opening method and output method use the defined-member rule and stay at their
                // defaults when absent.
                if (int.TryParse(source.OpeningMethod, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanOpeningMethodType), convValue))
                    {
                        result.OpeningMethod = (CommonLibrary.Facade.ScanOpeningMethodType)(-1);
                    }
                    else
                    {
                        result.OpeningMethod = (CommonLibrary.Facade.ScanOpeningMethodType)convValue;
                    }
                }
                else
                {
                    result.OpeningMethod = (CommonLibrary.Facade.ScanOpeningMethodType)(-1);
                }
            }

            if (source.OutputMethod != null)
            {
                if (int.TryParse(source.OutputMethod, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanBookOriginalOutputMethodType), convValue))
                    {
                        result.OutputMethod = (CommonLibrary.Facade.ScanBookOriginalOutputMethodType)(-1);
                    }
                    else
                    {
                        result.OutputMethod = (CommonLibrary.Facade.ScanBookOriginalOutputMethodType)convValue;
                    }
                }
                else
                {
                    result.OutputMethod = (CommonLibrary.Facade.ScanBookOriginalOutputMethodType)(-1);
                }
            }

            if (source.CenterErase != null)
            {
                if (source.CenterErase.Value != null)
                {
                    result.CenterErase.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.CenterErase.Value);
                }
                if (source.CenterErase.EraseWidth != null)
                {
                    // The center erase width is parsed with the invariant culture, so "2.5" gives
                    // 2.5 whatever the machine's culture, and non-numeric text throws
                    // FormatException.
                    result.CenterErase.EraseWidth = decimal.Parse(source.CenterErase.EraseWidth, System.Globalization.CultureInfo.InvariantCulture);
                }

            }

            if (source.FrameErase != null)
            {
                // Both the whole-frame and per-side amounts are decoded when present, whatever
                // FrameEraseType holds; the type is read last and does not decide which parts are
                // filled.
                if (source.FrameErase.EntireFrame != null)
                {
                    if (source.FrameErase.EntireFrame.EraseAmount != null)
                    {
                        result.FrameErase.EntireFrame.EraseAmount = 
                            decimal.Parse(source.FrameErase.EntireFrame.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                if (source.FrameErase.Separate != null)
                {
                    if (source.FrameErase.Separate.Top != null)
                    {
                        if (source.FrameErase.Separate.Top.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Top.EraseAmount = 
                                decimal.Parse(source.FrameErase.Separate.Top.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Top.Value != null)
                        {
                            // Side modes are cast straight from int.Parse with no defined-member
                            // check, so an unknown number is kept and non-numeric text throws;
                            // amounts use invariant decimal parsing.
                            result.FrameErase.Separate.Top.TopErase = (CommonLibrary.Facade.ScanFrameEraseTop)int.Parse(source.FrameErase.Separate.Top.Value);
                        }
                    }

                    if (source.FrameErase.Separate.Bottom != null)
                    {
                        if (source.FrameErase.Separate.Bottom.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Bottom.EraseAmount = 
                                decimal.Parse(source.FrameErase.Separate.Bottom.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Bottom.Value != null)
                        {
                            result.FrameErase.Separate.Bottom.BottomErase = (CommonLibrary.Facade.ScanFrameEraseBottom)int.Parse(source.FrameErase.Separate.Bottom.Value);
                        }
                    }

                    if (source.FrameErase.Separate.Left != null)
                    {
                        if (source.FrameErase.Separate.Left.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Left.EraseAmount = 
                                decimal.Parse(source.FrameErase.Separate.Left.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Left.Value != null)
                        {
                            result.FrameErase.Separate.Left.LeftErase = (CommonLibrary.Facade.ScanFrameEraseLeft)int.Parse(source.FrameErase.Separate.Left.Value);
                        }
                    }

                    if (source.FrameErase.Separate.Right != null)
                    {
                        if (source.FrameErase.Separate.Right.EraseAmount != null)
                        {
                            result.FrameErase.Separate.Right.EraseAmount = 
                                decimal.Parse(source.FrameErase.Separate.Right.EraseAmount, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Right.Value != null)
                        {
                            result.FrameErase.Separate.Right.RightErase = (CommonLibrary.Facade.ScanFrameEraseRight)int.Parse(source.FrameErase.Separate.Right.Value);
                        }
                    }
                }

                // The frame erase switch is converted only when present, after the erase amounts
                // are already filled.
                if (source.FrameErase.Value != null)
                {
                    result.FrameErase.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FrameErase.Value);
                }

                if (source.FrameErase.FrameEraseType != null)
                {
                    // FrameEraseType uses the defined-member rule, so an unknown type becomes -1
                    // rather than throwing like the side modes above.
                    if (int.TryParse(source.FrameErase.FrameEraseType, out convValue))
                    {
                        if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanEraseType), convValue))
                        {
                            result.FrameErase.Type = (CommonLibrary.Facade.ScanEraseType)(-1);
                        }
                        else
                        {
                            result.FrameErase.Type = (CommonLibrary.Facade.ScanEraseType)convValue;
                        }
                    }
                    else
                    {
                        result.FrameErase.Type = (CommonLibrary.Facade.ScanEraseType)(-1);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// ScanSeparateScanSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanSeparateSetting ToSelectedScanSeparateSetting(IBaseRj.SeparateScan source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanSeparateSetting result = new IBasePnl.SelectedScanSeparateSetting();

            int convValue;
            // Separate scan uses the single-value rule: null, non-numeric or unknown text gives
            // -1.
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanSeparateType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanSeparateType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanSeparateType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanSeparateType)(-1);
            }
            return result;
        }

        /// <summary>
        /// OriginalTypeSetting  を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanOriginalTypeSetting ToSelectedScanOriginalTypeSetting(IBaseRj.OriginalTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanOriginalTypeSetting result = new IBasePnl.SelectedScanOriginalTypeSetting();

            int convValue;
            // The original type is decoded first. The photo type below is decoded whenever
            // present, whatever original type was chosen.
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanOriginalType), convValue))
                {
                    result.Value = (CommonLibrary.Facade.ScanOriginalType)(-1);
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanOriginalType)convValue;
                }
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanOriginalType)(-1);
            }

            if (source.PhotoType != null)
            {
                if (int.TryParse(source.PhotoType, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanPhotoType), convValue))
                    {
                        result.PhotoType = (CommonLibrary.Facade.ScanPhotoType)(-1);
                    }
                    else
                    {
                        result.PhotoType = (CommonLibrary.Facade.ScanPhotoType)convValue;
                    }
                }
                else
                {
                    result.PhotoType = (CommonLibrary.Facade.ScanPhotoType)(-1);
                }
            }

            return result;
        }

        /// <summary>
        /// ScanBackgroundRemovalSetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanBackgroundRemovalSetting ToSelectedScanBackgroundRemovalSetting(IBaseRj.BackgroundRemovalSetting source)
        {
            if (source == null) 
            {
                throw new ArgumentNullException("source"); 
            } 
 
            IBasePnl.SelectedScanBackgroundRemovalSetting result = new IBasePnl.SelectedScanBackgroundRemovalSetting();

            int convValue; 
            // A null mode Value gives -1 here, as in the other single-value helpers.
            if (int.TryParse(source.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanBackgroundRemovalType), convValue)) 
                { 
                    result.Value = (CommonLibrary.Facade.ScanBackgroundRemovalType)(-1); 
                } 
                else 
                { 
                    result.Value = (CommonLibrary.Facade.ScanBackgroundRemovalType)convValue; 
                } 
            }
            else
            {
                result.Value = (CommonLibrary.Facade.ScanBackgroundRemovalType)(-1);
            }

            if (source.RemovalLevel != null)
            {
                // The removal level uses int.Parse and is stored in ManaulLevel; non-numeric text
                // throws FormatException, and the level is kept for every mode, not only Manual.
                result.ManaulLevel = int.Parse(source.RemovalLevel);
            }

            // The null test and the parse share one condition, so a missing BackgroundRemovalType
            // element and unparsable text both lead to -1 below; only a defined code survives.
            if (source.BackgroundRemovalType != null && int.TryParse(source.BackgroundRemovalType.Value, out convValue))
            {
                if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanBackgroundRemovalTypeListType), convValue)) 
                { 
                    result.BackgroundRemovalTypeListValue = (CommonLibrary.Facade.ScanBackgroundRemovalTypeListType)(-1); 
                } 
                else 
                { 
                    result.BackgroundRemovalTypeListValue = (CommonLibrary.Facade.ScanBackgroundRemovalTypeListType)convValue; 
                }
            }
            else
            {
                result.BackgroundRemovalTypeListValue = (CommonLibrary.Facade.ScanBackgroundRemovalTypeListType)(-1);
            }

 
            return result; 
        }

        /// <summary>
        /// ScanDensitySetting を変換
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private static IBasePnl.SelectedScanDensitySetting ToSelectedScanDensitySetting(IBaseRj.DensitySetting source) 
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            IBasePnl.SelectedScanDensitySetting result = new IBasePnl.SelectedScanDensitySetting();

            int convValue;
            // A missing mode Value keeps the default mode. Unparsable or unknown text gives -1.
            if (source.Value != null)
            {
                if (int.TryParse(source.Value, out convValue))
                {
                    if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.ScanDensityType), convValue))
                    {
                        result.Value = (CommonLibrary.Facade.ScanDensityType)(-1);
                    }
                    else
                    {
                        result.Value = (CommonLibrary.Facade.ScanDensityType)convValue;
                    }
                }
                else
                {
                    result.Value = (CommonLibrary.Facade.ScanDensityType)(-1);
                }
            }

            if (source.DensityLevel != null)
            {
                // The density level uses int.Parse and is read whatever the mode, so a level in
                // the message is kept even when the mode is not Manual; non-numeric text throws
                // FormatException.
                result.DensityLevel = int.Parse(source.DensityLevel);
            }

            return result;

        }

        /// <summary>
        /// Converts the delete-blank-page setting with no fallback. int.Parse throws
        /// ArgumentNullException for a null Value and FormatException for non-numeric text, and a
        /// number with no matching member is cast as it is.
        /// </summary>
        private static IBasePnl.SelectedScanDeleteBlankPageSetting ToScanDeleteBlankPageSetting(IBaseRj.DeleteBlankPageSetting source)
        {
            if (source == null) { throw new ArgumentNullException("source"); } IBasePnl.SelectedScanDeleteBlankPageSetting result = new IBasePnl.SelectedScanDeleteBlankPageSetting();
            result.Value = (CommonLibrary.Facade.ScanDeleteBlankPageType)int.Parse(source.Value);

            return result; 

        }
        #endregion
    }
}
