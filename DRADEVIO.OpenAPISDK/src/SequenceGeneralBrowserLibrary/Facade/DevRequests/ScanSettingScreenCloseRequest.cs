/*
 * Converts a close-screen request between two shapes: the wire object ReqCloseScreen, which holds
 * every scan setting as text, and a typed SelectedScanSetting built from enums, bools and
 * decimals. The constructor calls Parse, which copies the user, session, node and scan settings
 * out of the incoming object into fields. ToReqCloseScreen later builds a fresh ReqCloseScreen
 * from those fields plus identifiers inherited from GeneralBrowserDevRequest. The two
 * ToScanSetting overloads send each non-null scan section to its own private converter, one per
 * direction. Enums travel as their integer value in decimal text, decimals as invariant-culture
 * text, and toggles pass through OAPConvert.ONOFF or OFFON.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using ScanSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ScanSetting;
using ScanSizeSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ScanSizeSetting;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using SQ = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// Each instance wraps one close-screen message. The typed settings are read through the
    /// properties at the end of the class, and ToReqCloseScreen turns the instance back into wire
    /// form. Fields inherited from the base class (message name, node, session, device address) are
    /// shared by Parse and ToReqCloseScreen.
    /// </summary>
    public class ScanSettingScreenCloseRequest : GeneralBrowserDevRequest
    {
        /// <summary>
        /// Copied from source.User in Parse and written back to User.ID by ToReqCloseScreen; it
        /// stays null when the parsed request has no User.
        /// </summary>
        private string m_UserID;
        /// <summary>
        /// Paired with m_UserID; it is set from the same User section and is left unchanged when
        /// that section is absent.
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// Set to false in the constructor and not assigned anywhere else in this class;
        /// ToReqCloseScreen does not write it into its result.
        /// </summary>
        private bool m_IsPreview;
        /// <summary>
        /// The typed view of the scan settings. The constructor gives it an empty
        /// SelectedScanSetting and Parse replaces it only when the request carries a ScanSetting,
        /// so none of the shown paths leave it null.
        /// </summary>
        private SelectedScanSetting m_ScanSetting;

        /// <summary>
        /// The exact object last handed to Parse, kept by reference so callers can reach wire
        /// fields that this class does not copy out.
        /// </summary>
        private ReqCloseScreen m_BaseObject;

        /// <summary>
        /// The request must be non-null, because Parse throws ArgumentNullException otherwise and
        /// construction then fails.
        /// </summary>
        public ScanSettingScreenCloseRequest(ReqCloseScreen request)
        {
            // The message name is an inherited field, so the base class can tell this request type
            // from others sent through the same channel.
            m_MessageName = "DevReqExtCloseScreen";
            // These defaults are set before Parse so that a request without a ScanSetting section
            // still yields an empty settings object rather than null.
            m_IsPreview = false;
            m_ScanSetting = new SelectedScanSetting();
            // Parse is virtual, so a subclass override runs here, before that subclass's own
            // constructor body has run.
            Parse(request);
        }

        #region ToReqCloseScreen

        /// <summary>
        /// Builds a new wire object on each call and allocates every nested section itself, so the
        /// result shares no wrapper objects with BaseObject. Device ID, node and session come from
        /// inherited fields, while user data and scan settings come from this class's own fields.
        /// </summary>
        public virtual ReqCloseScreen ToReqCloseScreen()
        {
            ReqCloseScreen resultObject = new ReqCloseScreen();
            resultObject.DeviceInformation = new DeviceInformation();
            // Parse never assigns m_MacAddress, so DeviceID carries whatever value the inherited
            // field already holds.
            resultObject.DeviceInformation.DeviceID = m_MacAddress;
            resultObject.ApplicationRegistration = new ApplicationRegistration();
            resultObject.ApplicationRegistration.Node = m_MfpNode;
            resultObject.Session = new SQ.Common.SessionNS.Session();
            resultObject.Session.ID = m_SessionID;
            resultObject.User = new User();
            // If the parsed request had no User section, ID and Name are null here, but the User
            // wrapper itself is still created.
            resultObject.User.ID = m_UserID;
            resultObject.User.Name = m_UserName;
            // m_ScanSetting is never null on the shown paths, so the null guard in the converter
            // does not trip here. A settings object with every section null yields a ScanSetting
            // whose sections are all null as well.
            resultObject.ScanSetting = ToScanSetting(m_ScanSetting);
            return resultObject;
        }
        #endregion

        #region Parse
        /// <summary>
        /// Reads a wire request into fields. Each section is copied only when present, and a field
        /// whose section is null keeps its current value. A second call on the same instance can
        /// therefore keep the user or session of an earlier request when the new one lacks those
        /// sections.
        /// </summary>
        public virtual void Parse(ReqCloseScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The reference is stored before any section is read, so BaseObject points at this
            // source even if a later conversion throws.
            m_BaseObject = source;
            if (source.ApplicationRegistration != null)
            {
                // Only the node is taken from ApplicationRegistration; DeviceInformation in the
                // source is not read here.
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            if (source.ScanSetting != null)
            {
                // The typed conversion parses integer text with int.Parse, so a malformed number
                // anywhere in the settings throws here and leaves m_ScanSetting at its previous
                // value.
                m_ScanSetting = ToScanSetting(source.ScanSetting);
            }
        }
        #endregion

        #region ToScanSetting
        /// <summary>
        /// The typed-to-wire direction of the dispatcher. Each non-null section is turned into its
        /// wire counterpart, and each null section stays null in the result, so the result has the
        /// same set of present sections as the input.
        /// </summary>
        private ScanSetting ToScanSetting(SelectedScanSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ScanSetting resultObject = new ScanSetting();
            // The File Type section carries most of the nested options (encryption, OCR,
            // signature, view mode), so its converter is far longer than the others.
            if(source.FileType != null)
            {
                resultObject.FileTypeSetting = ToFileTypeSetting(source.FileType);
            }
            if(source.Sharpness != null)
            {
                resultObject.Sharpness = ToScanSharpnessSetting(source.Sharpness);
            }
            if(source.Resolution != null)
            {
                resultObject.ResolutionSetting = ToResolutionSetting(source.Resolution);
            }
            if(source.Color != null)
            {
                resultObject.ColorSetting = ToColorSetting(source.Color);
            }
            if(source.ScanSize != null)
            {
                resultObject.ScanSizeSetting = ToScanSizeSetting(source.ScanSize);
            }
            if(source.OriginalDirection != null)
            {
                resultObject.DirectionSetting = ToDirectionSetting(source.OriginalDirection);
            }
            if(source.Duplex != null)
            {
                resultObject.Duplex = ToDuplexSetting(source.Duplex);
            }
            if(source.BindingPosition != null)
            {
                resultObject.BindingPositionSetting = ToBindingPositionSetting(source.BindingPosition);
            }
            // The Originals converter reads SettingDetails and its members directly, so a non-null
            // Originals section is expected to hold SettingDetails.
            if(source.Originals != null)
            {
                resultObject.OriginalsSetting = ToOriginalsSetting(source.Originals);
            }
            if(source.Despeckle != null)
            {
                resultObject.Despeckle = ToDespeckleSetting(source.Despeckle);
            }
            if(source.BlankPageRemoval != null)
            {
                resultObject.BlankPageRemoval = ToBlankPageRemovalSetting(source.BlankPageRemoval);
            }
            // Only a Book Original section whose converted value is "1" gets its erase, opening
            // and output sub-settings written; otherwise just the value is sent.
            if(source.BookOriginal != null)
            {
                resultObject.BookOriginal = ToBookOriginalSetting(source.BookOriginal);
            }
            if(source.SeparateScan != null)
            {
                resultObject.SeparateScan = ToSeparateScanSetting(source.SeparateScan);
            }
            if(source.OriginalType != null)
            {
                resultObject.OriginalTypeSetting = ToOriginalTypeSetting(source.OriginalType);
            }
            // Background removal sends a removal level only in Manual mode, so this section's wire
            // shape depends on its own mode value.
            if(source.BackgroundRemoval != null)
            {
                resultObject.BackgroundRemovalSetting = ToBackgroundRemovalSetting(source.BackgroundRemoval);
            }
            if(source.Density != null)
            {
                resultObject.DensitySetting = ToDensitySetting(source.Density);
            }
            if(source.DeleteBlankPage != null)
            {
                resultObject.DeleteBlankPageSetting = ToDeleteBlankPageSetting(source.DeleteBlankPage);
            }
            return resultObject;
        }
        #endregion

        #region ToScanSetting
        /// <summary>
        /// The wire-to-typed direction, mirroring the overload above with the same seventeen
        /// sections in the same order. Each typed converter parses the strings it finds, so any
        /// section may throw FormatException or OverflowException on text that is not a decimal
        /// integer.
        /// </summary>
        private SelectedScanSetting ToScanSetting(ScanSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanSetting resultObject = new SelectedScanSetting();
            if(source.FileTypeSetting != null)
            {
                resultObject.FileType = ToSelectedScanFileTypeSetting(source.FileTypeSetting);
            }
            if(source.Sharpness != null)
            {
                resultObject.Sharpness = ToSelectedSharpnessSetting(source.Sharpness);
            }
            if(source.ResolutionSetting != null)
            {
                resultObject.Resolution = ToSelectedScanResolutionSetting(source.ResolutionSetting);
            }
            if(source.ColorSetting != null)
            {
                // The target method is spelled ToSelectedScanColoSetting; that name must be kept
                // when calling or renaming it.
                resultObject.Color = ToSelectedScanColoSetting(source.ColorSetting);
            }
            // Every size sub-field present in the wire object is copied, whether or not it matches
            // the size type, unlike the reverse path, which writes only the one matching that
            // type.
            if(source.ScanSizeSetting != null)
            {
                resultObject.ScanSize = ToSelectedScanSizeSetting(source.ScanSizeSetting);
            }
            if(source.DirectionSetting != null)
            {
                resultObject.OriginalDirection = ToSelectedDirectionSetting(source.DirectionSetting);
            }
            if(source.Duplex != null)
            {
                resultObject.Duplex = ToSelectedDuplexSetting(source.Duplex);
            }
            if(source.BindingPositionSetting != null)
            {
                resultObject.BindingPosition = ToSelectedBindingPositionSetting(source.BindingPositionSetting);
            }
            if(source.OriginalsSetting != null)
            {
                resultObject.Originals = ToSelectedOriginalsSetting(source.OriginalsSetting);
            }
            if(source.Despeckle != null)
            {
                resultObject.Despeckle = ToSelectedDespeckleSetting(source.Despeckle);
            }
            if(source.BlankPageRemoval != null)
            {
                resultObject.BlankPageRemoval = ToSelectedBlankPageRemovalSetting(source.BlankPageRemoval);
            }
            if(source.BookOriginal != null)
            {
                // The book-original converter writes into nested CenterErase and FrameErase
                // members of the new typed object without creating them, so it works with whatever
                // those members hold after construction.
                resultObject.BookOriginal = ToSelectedBookOriginalSetting(source.BookOriginal);
            }
            if(source.SeparateScan != null)
            {
                resultObject.SeparateScan = ToSelectedSeparateScanSetting(source.SeparateScan);
            }
            if(source.OriginalTypeSetting != null)
            {
                resultObject.OriginalType = ToSelectedOriginalTypeSetting(source.OriginalTypeSetting);
            }
            if(source.BackgroundRemovalSetting != null)
            {
                resultObject.BackgroundRemoval = ToSelectedBackgroundRemovalSetting(source.BackgroundRemovalSetting);
            }
            if(source.DensitySetting != null)
            {
                resultObject.Density = ToSelectedScanDensitySetting(source.DensitySetting);
            }
            // The Delete Blank Page converter parses Value without a null check, so a present
            // section with a null Value makes int.Parse throw ArgumentNullException.
            if(source.DeleteBlankPageSetting != null)
            {
                resultObject.DeleteBlankPage = ToSelectedDeleteBlankPageSetting(source.DeleteBlankPageSetting);
            }
            return resultObject;
        }
        #endregion


        #region ToFileTypeSetting
        /// <summary>
        /// Builds the wire File Type section. The file type, the PDF encryption value and any
        /// present options are turned into text, and some detail fields are written only when their
        /// parent value has a set converted result. PdfEncryption is always created, even when no
        /// encryption details follow, because its value is always written.
        /// </summary>
        private FileTypeSetting ToFileTypeSetting(SelectedScanFileTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            FileTypeSetting resultObject = new FileTypeSetting();
            // Enum values travel as their underlying integer: a ScanFileType member whose value is
            // 3 becomes "3". The same cast-then-ToString pattern is used for every enum in this
            // class.
            resultObject.Value = ((int)source.Value).ToString();
            resultObject.PdfEncryption = new PdfEncryption();
            // Unlike the other toggles in this method, encryption is converted through OFFON
            // instead of ONOFF, and its result is compared with "2" below rather than "1".
            resultObject.PdfEncryption.Value = OAPConvert.OFFON(source.PdfEncryption);
            if (source.PageSetting != null)
            {
                resultObject.PageSetting = new PageSetting();
                // PageSetting and SeparationNumber are sent together; a SeparationNumber of 5
                // becomes "5" even when the page setting type does not use it.
                resultObject.PageSetting.Value = ((int)source.PageSetting.Value).ToString();
                resultObject.PageSetting.SeparationNumber = source.PageSetting.SeparationNumber.ToString();
            }
            if (source.ScanPdfEncryption != null)
            {
                // Encryption details are sent only when the converted encryption value is "2".
                // With any other value, a filled ScanPdfEncryption is dropped and the wire
                // PdfEncryption carries only its Value.
                if (resultObject.PdfEncryption.Value == "2")
                {
                    // Each encryption sub-setting is copied only when present, so the wire object
                    // can hold any subset of level, printing, extraction, target, permission and
                    // type.
                    if (source.ScanPdfEncryption.EncryptionLevelSetting != null)
                    {
                        resultObject.PdfEncryption.EncryptionLevelSetting = new EncryptionLevelSetting();
                        resultObject.PdfEncryption.EncryptionLevelSetting.Value =
                            ((int)source.ScanPdfEncryption.EncryptionLevelSetting.Value).ToString();
                    }
                    if(source.ScanPdfEncryption.PrintingAllowedLevelSetting != null)
                    {
                        resultObject.PdfEncryption.PrintingAllowedLevelSetting = new PrintingAllowedLevelSetting();
                        resultObject.PdfEncryption.PrintingAllowedLevelSetting.Value =
                            ((int)source.ScanPdfEncryption.PrintingAllowedLevelSetting.Value).ToString();
                    }
                    if(source.ScanPdfEncryption.Extraction != null)
                    {
                        resultObject.PdfEncryption.Extraction = new Extraction();
                        resultObject.PdfEncryption.Extraction.Value =
                            ((int)source.ScanPdfEncryption.Extraction.Value).ToString();
                    }
                    if(source.ScanPdfEncryption.EncryptionTarget != null)
                    {
                        resultObject.PdfEncryption.EncryptionTarget = new EncryptionTarget();
                        resultObject.PdfEncryption.EncryptionTarget.Value =
                            ((int)source.ScanPdfEncryption.EncryptionTarget.Value).ToString();
                    }
                    if(source.ScanPdfEncryption.ChangePermissionLevel != null)
                    {
                        // The typed member is ChangePermissionLevel while the wire member is
                        // ChangePermissionLevelSetting; the reverse method below maps the same
                        // pair.
                        resultObject.PdfEncryption.ChangePermissionLevelSetting = new ChangePermissionLevelSetting();
                        resultObject.PdfEncryption.ChangePermissionLevelSetting.Value =
                            ((int)source.ScanPdfEncryption.ChangePermissionLevel.Value).ToString();
                    }
                    if(source.ScanPdfEncryption.EncryptionType != null)
                    {
                        // Only the two password strings are copied into the wire EncryptionType,
                        // through a new Password object. They are read from ScanEncryptionPassword
                        // without a null check on it.
                        resultObject.PdfEncryption.EncryptionType = new EncryptionType();
                        resultObject.PdfEncryption.EncryptionType.Password = new Password();
                        resultObject.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword =
                            source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                        resultObject.PdfEncryption.EncryptionType.Password.EncryptedPassword =
                            source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;

                    }
                }
            }
            if(source.OutlinePdf != null)
            {
                resultObject.OutlinePdf = new OutlinePdf();
                // Outline, web optimization and document properties are sent whenever their
                // sections exist, with no dependency on another toggle.
                resultObject.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Value);
            }
            if(source.PdfWebOptimization != null)
            {
                resultObject.PdfWebOptimization = new PdfWebOptimization();
                resultObject.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
            }
            if(source.PDFDocumentProperties != null)
            {
                resultObject.PDFDocumentProperties = new PDFDocumentProperties();
                resultObject.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                // Of the document properties, only FileNameSetToTitle is converted; the four text
                // properties are copied as they are, nulls included.
                resultObject.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                resultObject.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                resultObject.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                resultObject.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
            }
            if(source.Signature != null)
            {
                resultObject.Signature = new Signature();
                resultObject.Signature.Value = OAPConvert.ONOFF(source.Signature.Value);
                // The signature type is written only when the converted signature value is "1";
                // otherwise the wire Type stays null and the typed Type is not sent.
                if (resultObject.Signature.Value== "1")
                {
                    resultObject.Signature.Type = ((int)source.Signature.Type).ToString();                    
                }
            }
            if(source.PdfViewMode != null)
            {
                resultObject.PdfViewModeSetting = new PdfViewModeSetting();
                resultObject.PdfViewModeSetting.Value = OAPConvert.ONOFF(source.PdfViewMode.Value);
                // View mode follows the same rule as the signature: the ViewMode number is sent
                // only when the converted toggle equals "1".
                if (resultObject.PdfViewModeSetting.Value == "1")
                {
                    resultObject.PdfViewModeSetting.ViewMode = ((int)source.PdfViewMode.ViewMode).ToString();
                }
            }
            if(source.SearchablePDF != null)
            {
                resultObject.SearchablePDF = new SearchablePDF();
                resultObject.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Value);
                // When the searchable-PDF toggle converts to "1", rotation, name extraction and
                // language are all written. Otherwise only the toggle is sent and the three detail
                // fields stay null.
                if (resultObject.SearchablePDF.Value == "1")
                {
                    resultObject.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                    resultObject.SearchablePDF.DocumentNameAutoExtraction = 
                        OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                    resultObject.SearchablePDF.LanguageSelection = 
                        ((int)source.SearchablePDF.LanguageSelection).ToString();
                }
            }
            if(source.Ocr != null)
            {
                resultObject.OcrSetting = new OcrSetting();
                resultObject.OcrSetting.Value = OAPConvert.ONOFF(source.Ocr.Value);
                // OCR details (rotation, language, output method) are written only when the
                // converted OCR toggle is "1", which mirrors the searchable-PDF block above.
                if (resultObject.OcrSetting.Value == "1")
                {
                    resultObject.OcrSetting.AdjustRotation = 
                        OAPConvert.ONOFF(source.Ocr.AdjustRotation);
                    resultObject.OcrSetting.LanguageSelection = 
                        ((int)source.Ocr.LanguageSelection).ToString();
                    resultObject.OcrSetting.OutputMethod = 
                        ((int)source.Ocr.OutputMethod).ToString();
                }
            }
            return resultObject;
        }
        #endregion

        #region ToSharpnessSetting
        /// <summary>
        /// Sharpness and the other single-value sections below differ only in their enum type and
        /// wire type; each writes one integer string.
        /// </summary>
        private Sharpness ToScanSharpnessSetting(SelectedScanSharpnessSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Sharpness resultObject = new Sharpness();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToResolutionSetting
        private ResolutionSetting ToResolutionSetting(SelectedScanResolutionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ResolutionSetting resultObject = new ResolutionSetting();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToColorSetting
        private ColorSetting ToColorSetting(SelectedScanColorSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ColorSetting resultObject = new ColorSetting();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToScanSizeSetting
        /// <summary>
        /// Writes the size type, and then only the size detail that goes with it. Custom sets
        /// CustomSize, Standard sets FixedFormSize, and Photo sets PhotoSize. Any other type sends
        /// just Value, and the other two detail fields stay null.
        /// </summary>
        private ScanSizeSetting ToScanSizeSetting(SelectedScanSizeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ScanSizeSetting resultObject = new ScanSizeSetting();
            // The custom dimensions are read without a null check on CustomSize, so a Custom type
            // needs a filled CustomSize object.
            if(source.Value == ScanSizeType.Custom)
            {
                resultObject.CustomSize = new CustomSize();
                // Invariant culture keeps the decimal point fixed: a width of 210.5 becomes
                // "210.5" even where the current culture would write "210,5". The reverse method
                // parses with the same culture, so the value round-trips.
                resultObject.CustomSize.X = source.CustomSize.X.ToString(System.Globalization.CultureInfo.InvariantCulture);
                resultObject.CustomSize.Y = source.CustomSize.Y.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if(source.Value == ScanSizeType.Standard)
            {
                // A typed Standard size with StandardSize underlying value 7 becomes FixedFormSize
                // "7" and Value equal to the Standard member's integer.
                resultObject.FixedFormSize = ((int)source.StandardSize).ToString();
            }
            if(source.Value == ScanSizeType.Photo)
            {
                resultObject.PhotoSize = ((int)source.PhotoSize).ToString();
            }
            // Value is written after the detail fields. The order has no effect because each
            // branch reads only the typed source.
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToDirectionSetting
        private DirectionSetting ToDirectionSetting(SelectedScanOriginalDirectionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            DirectionSetting resultObject = new DirectionSetting();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToDuplex
        private Duplex ToDuplexSetting(SelectedScanDuplexSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Duplex resultObject = new Duplex();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToBindingPositionSetting
        private BindingPositionSetting ToBindingPositionSetting(SelectedScanBindingPositionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            BindingPositionSetting resultObject = new BindingPositionSetting();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToOriginalsSetting
        /// <summary>
        /// The four Originals details are always written, three as converted toggles and
        /// MixedOriginal as an enum integer, so the wire SettingDetails never has a missing member.
        /// </summary>
        private OriginalsSetting ToOriginalsSetting(SelectedScanOriginalsSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            OriginalsSetting resultObject = new OriginalsSetting();
            resultObject.SettingDetails = new SettingDetails();
            // source.SettingDetails is read without a null check, so a typed Originals section is
            // expected to carry its details object.
            resultObject.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
            resultObject.SettingDetails.MixedOriginal = ((int)source.SettingDetails.MixedOriginal).ToString();
            resultObject.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
            resultObject.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
            return resultObject;
        }
        #endregion

        #region ToDespeckleSetting
        /// <summary>
        /// Despeckle and Blank Page Removal are plain toggles: the wire value is the ONOFF
        /// conversion of the typed value, with no nested data.
        /// </summary>
        private Despeckle ToDespeckleSetting(SelectedScanDespeckleSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Despeckle resultObject = new Despeckle();
            resultObject.Value = OAPConvert.ONOFF(source.Value);
            return resultObject;
        }
        #endregion

        #region ToBlankPageRemovalSetting
        private BlankPageRemoval ToBlankPageRemovalSetting(SelectedScanBlankPageRemovalSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            BlankPageRemoval resultObject = new BlankPageRemoval();
            resultObject.Value = OAPConvert.ONOFF(source.Value);
            return resultObject;
        }
        #endregion

        #region ToBookOriginalSetting
        /// <summary>
        /// Builds the wire Book Original section. Everything beyond the toggle is sent only when
        /// the toggle converts to "1", and inside that, each erase setting adds its numbers only
        /// when its own toggle also converts to "1". The nesting is toggle, then center erase and
        /// frame erase, then frame type, then each side.
        /// </summary>
        private BookOriginal ToBookOriginalSetting(SelectedScanBookOriginalSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            BookOriginal resultObject = new BookOriginal();
            resultObject.Value = OAPConvert.ONOFF(source.Value);
            // When this test fails, only Value is set, so CenterErase, FrameErase, OpeningMethod
            // and OutputMethod all stay null in the wire object.
            if (resultObject.Value == "1")
            {
                // CenterErase and FrameErase are always created once the book toggle passes, so
                // their typed counterparts must be non-null at this point.
                resultObject.CenterErase = new CenterErase();
                resultObject.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                if (resultObject.CenterErase.Value == "1")
                {
                    // Erase widths are written as invariant text, so a typed width of 10.5 becomes
                    // "10.5".
                    resultObject.CenterErase.EraseWidth = source.CenterErase.EraseWidth.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }

                resultObject.FrameErase = new FrameErase();
                resultObject.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
                if (resultObject.FrameErase.Value == "1")
                {
                    // The frame erase type decides the shape below. An enum member with underlying
                    // value 1 gives "1" and selects EntireFrame, and any other number, for example
                    // 2, selects the four Separate sides.
                    resultObject.FrameErase.FrameEraseType = ((int)source.FrameErase.Type).ToString();
                    if (resultObject.FrameErase.FrameEraseType == "1")
                    {
                        resultObject.FrameErase.EntireFrame = new EntireFrame();
                        // Only the whole-frame amount is sent on this branch; the Separate sides
                        // stay null.
                        resultObject.FrameErase.EntireFrame.EraseAmount = 
                            source.FrameErase.EntireFrame.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Each side gets its own wrapper and value; its amount follows only when
                        // that side's value text is "1". A Bottom side whose BottomErase is 1 and
                        // amount 4.5 therefore sends "1" and "4.5", while a value of 0 sends "0"
                        // with no amount.
                        resultObject.FrameErase.Separate = new Separate();
                        resultObject.FrameErase.Separate.Bottom = new Bottom();
                        resultObject.FrameErase.Separate.Bottom.Value =
                            ((int)source.FrameErase.Separate.Bottom.BottomErase).ToString();
                        if (resultObject.FrameErase.Separate.Bottom.Value == "1")
                        {
                            resultObject.FrameErase.Separate.Bottom.EraseAmount =
                                source.FrameErase.Separate.Bottom.EraseAmount.ToString(
                                    System.Globalization.CultureInfo.InvariantCulture);
                        }
                        resultObject.FrameErase.Separate.Left = new Left();
                        resultObject.FrameErase.Separate.Left.Value =
                            ((int)source.FrameErase.Separate.Left.LeftErase).ToString();
                        if (resultObject.FrameErase.Separate.Left.Value == "1")
                        {
                            resultObject.FrameErase.Separate.Left.EraseAmount =
                                source.FrameErase.Separate.Left.EraseAmount.ToString(
                                    System.Globalization.CultureInfo.InvariantCulture);
                        }
                        resultObject.FrameErase.Separate.Right = new Right();
                        resultObject.FrameErase.Separate.Right.Value =
                            ((int)source.FrameErase.Separate.Right.RightErase).ToString();
                        if (resultObject.FrameErase.Separate.Right.Value == "1")
                        {
                            resultObject.FrameErase.Separate.Right.EraseAmount =
                                source.FrameErase.Separate.Right.EraseAmount.ToString(
                                    System.Globalization.CultureInfo.InvariantCulture);
                        }
                        resultObject.FrameErase.Separate.Top = new Top();
                        resultObject.FrameErase.Separate.Top.Value =
                            ((int)source.FrameErase.Separate.Top.TopErase).ToString();
                        if (resultObject.FrameErase.Separate.Top.Value == "1")
                        {
                            resultObject.FrameErase.Separate.Top.EraseAmount =
                                source.FrameErase.Separate.Top.EraseAmount.ToString(
                                    System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                }

                // Opening and output methods are sent only inside the book toggle block, so a book
                // original that converts to anything other than "1" carries neither.
                resultObject.OpeningMethod = ((int)source.OpeningMethod).ToString();
                resultObject.OutputMethod = ((int)source.OutputMethod).ToString();
            }
            return resultObject;
        }
        #endregion

        #region ToSeparateScanSetting
        private SeparateScan ToSeparateScanSetting(SelectedScanSeparateSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SeparateScan resultObject = new SeparateScan();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToOriginalTypeSetting
        /// <summary>
        /// Both the original type and PhotoType are always written, whether or not the original
        /// type is a photo kind.
        /// </summary>
        private OriginalTypeSetting ToOriginalTypeSetting(SelectedScanOriginalTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            OriginalTypeSetting resultObject = new OriginalTypeSetting();
            resultObject.Value = ((int)source.Value).ToString();
            resultObject.PhotoType = ((int)source.PhotoType).ToString();
            return resultObject;
        }
        #endregion

        #region ToBackgroundRemovalSetting
        /// <summary>
        /// The removal mode is always written. The numeric level goes out only when the mode is
        /// ScanBackgroundRemovalType.Manual, and the removal type list value always goes out in its
        /// own wrapper.
        /// </summary>
        private BackgroundRemovalSetting ToBackgroundRemovalSetting(SelectedScanBackgroundRemovalSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            BackgroundRemovalSetting resultObject = new BackgroundRemovalSetting();
            resultObject.Value = ((int)source.Value).ToString();
            if (source.Value == ScanBackgroundRemovalType.Manual)
            {
                // The typed member is spelled ManaulLevel; a manual level of 3 becomes
                // RemovalLevel "3".
                resultObject.RemovalLevel = source.ManaulLevel.ToString();
            }
            resultObject.BackgroundRemovalType = new BackgroundRemovalType();
            resultObject.BackgroundRemovalType.Value = ((int)source.BackgroundRemovalTypeListValue).ToString();
            return resultObject;
        }
        #endregion

        #region ToDensitySetting
        /// <summary>
        /// The density type and DensityLevel are both always written: a level of -2 becomes "-2",
        /// regardless of the density type.
        /// </summary>
        private DensitySetting ToDensitySetting(SelectedScanDensitySetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            DensitySetting resultObject = new DensitySetting();
            resultObject.Value = ((int)source.Value).ToString();
            resultObject.DensityLevel = source.DensityLevel.ToString();
            return resultObject;
        }
        #endregion

        #region ToDeleteBlankPageSetting
        private DeleteBlankPageSetting ToDeleteBlankPageSetting(SelectedScanDeleteBlankPageSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            DeleteBlankPageSetting resultObject = new DeleteBlankPageSetting();
            resultObject.Value = ((int)source.Value).ToString();
            return resultObject;
        }
        #endregion

        #region ToSelectedScanFileTypeSetting
        /// <summary>
        /// Reads the wire File Type section into typed form, parsing each integer string and
        /// converting each toggle. Unlike the forward method, it copies every present sub-field
        /// without checking whether its parent toggle allows it, so data the forward path would
        /// drop can still come in.
        /// </summary>
        private SelectedScanFileTypeSetting ToSelectedScanFileTypeSetting(
            FileTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanFileTypeSetting resultObject =
                new SelectedScanFileTypeSetting();
            if(source.Value != null)
            {
                // int.Parse throws FormatException on text such as "pdf" and OverflowException
                // beyond the int range. The cast to ScanFileType does not check that the number is
                // a defined member, so an unknown value like "42" gets through as an undefined
                // enum value.
                resultObject.Value = (ScanFileType)int.Parse(source.Value);
            }
            if(source.PdfEncryption != null)
            {
                // The typed ScanPdfEncryption object is created whenever the wire section exists,
                // even with no sub-settings present, so typed readers see a non-null encryption
                // object in that case.
                resultObject.PdfEncryption = OAPConvert.OFFON(source.PdfEncryption.Value);
                resultObject.ScanPdfEncryption = new SelectedScanPdfEncryptionSetting();
                if (source.PdfEncryption.ChangePermissionLevelSetting != null)
                {
                    resultObject.ScanPdfEncryption.ChangePermissionLevel = new SelectedScanChangePermissionLevel();
                    resultObject.ScanPdfEncryption.ChangePermissionLevel.Value = (ScanChangePermissionLevelType)
                        int.Parse(source.PdfEncryption.ChangePermissionLevelSetting.Value);
                }
                if (source.PdfEncryption.EncryptionLevelSetting != null)
                {
                    resultObject.ScanPdfEncryption.EncryptionLevelSetting = new SelectedScanEncryptionLevelSetting();
                    resultObject.ScanPdfEncryption.EncryptionLevelSetting.Value = (ScanEncryptionLevelType)
                        int.Parse(source.PdfEncryption.EncryptionLevelSetting.Value);
                }
                if (source.PdfEncryption.EncryptionTarget != null)
                {
                    resultObject.ScanPdfEncryption.EncryptionTarget = new SelectedScanEncryptionTargetSetting();
                    resultObject.ScanPdfEncryption.EncryptionTarget.Value = (ScanEncryptionTargetType)
                        int.Parse(source.PdfEncryption.EncryptionTarget.Value);
                }
                if (source.PdfEncryption.EncryptionType != null)
                {
                    resultObject.ScanPdfEncryption.EncryptionType = new SelectedScanEncryptionTypeSetting();
                    // Only the Password block is copied; when EncryptionType exists without a
                    // Password, the typed EncryptionType is created but its ScanEncryptionPassword
                    // is not.
                    if(source.PdfEncryption.EncryptionType.Password != null)
                    {
                        resultObject.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword = new ScanEncryptionPassword();
                        resultObject.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword =
                            source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword;
                        resultObject.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword =
                            source.PdfEncryption.EncryptionType.Password.EncryptedPassword;
                    }
                }
                if (source.PdfEncryption.Extraction != null)
                {
                    resultObject.ScanPdfEncryption.Extraction = new SelectedScanExtractionSetting();
                    resultObject.ScanPdfEncryption.Extraction.Value = (ScanExtractionType)
                        int.Parse(source.PdfEncryption.Extraction.Value);
                }
                if (source.PdfEncryption.PrintingAllowedLevelSetting != null)
                {
                    resultObject.ScanPdfEncryption.PrintingAllowedLevelSetting = new SelectedScanPrintingAllowedLevelSetting();
                    resultObject.ScanPdfEncryption.PrintingAllowedLevelSetting.Value = (ScanPrintingAllowedLevelType)
                        int.Parse(source.PdfEncryption.PrintingAllowedLevelSetting.Value);
                }
            }
            // The page type and separation number are parsed independently, so either can be
            // present without the other.
            if(source.PageSetting != null)
            {
                resultObject.PageSetting = new SelectedScanPageSetting();
                if(source.PageSetting.Value != null)
                {
                    resultObject.PageSetting.Value =
                        (ScanPageSettingType)int.Parse(source.PageSetting.Value);
                }
                if(source.PageSetting.SeparationNumber != null)
                {
                    resultObject.PageSetting.SeparationNumber =
                        int.Parse(source.PageSetting.SeparationNumber);
                }
            }
            if(source.Signature != null)
            {
                resultObject.Signature = new SelectedScanSignatureSetting();
                resultObject.Signature.Value = OAPConvert.ONOFF(source.Signature.Value);
                // The signature type is parsed whenever its text is present, even if the signature
                // toggle is not on; the forward path writes it only when on.
                if (source.Signature.Type != null)
                    resultObject.Signature.Type = (ScanSignatureType)int.Parse(source.Signature.Type);
            }
            // The OCR details are parsed whenever present, with each optional field left at its
            // default when the wire text is null.
            if(source.OcrSetting != null)
            {
                resultObject.Ocr = new SelectedScanOcrSetting();
                resultObject.Ocr.Value = OAPConvert.ONOFF(source.OcrSetting.Value);
                if (source.OcrSetting.AdjustRotation != null)
                    resultObject.Ocr.AdjustRotation = OAPConvert.ONOFF(source.OcrSetting.AdjustRotation);
                if (source.OcrSetting.LanguageSelection != null)
                    resultObject.Ocr.LanguageSelection = (ScanLanguageSelectionType)
                        int.Parse(source.OcrSetting.LanguageSelection);
                if (source.OcrSetting.OutputMethod != null)
                    resultObject.Ocr.OutputMethod = (ScanOcrOutputMethodType)
                        int.Parse(source.OcrSetting.OutputMethod);
            }
            if (source.OutlinePdf != null)
            {
                resultObject.OutlinePdf = new SelectedScanOutlinePdfSetting();
                resultObject.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Value);
            }
            // The document property strings are copied only when non-null, so the typed defaults
            // stay in place for missing ones.
            if (source.PDFDocumentProperties != null)
            {
                resultObject.PDFDocumentProperties = new SelectedScanPDFDocumentPropertiesSetting();
                if (source.PDFDocumentProperties.CreatedBy != null)
                    resultObject.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;

                if (source.PDFDocumentProperties.FileNameSetToTitle != null)
                    resultObject.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);

                if (source.PDFDocumentProperties.Keyword != null)
                    resultObject.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;

                if (source.PDFDocumentProperties.SubTitle != null)
                    resultObject.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;

                if (source.PDFDocumentProperties.Title != null)
                    resultObject.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
            }
            // View mode text is parsed independently of the toggle, just as the signature type is
            // above.
            if (source.PdfViewModeSetting != null)
            {
                resultObject.PdfViewMode = new SelectedScanPdfViewModeSetting();
                resultObject.PdfViewMode.Value = OAPConvert.ONOFF(source.PdfViewModeSetting.Value);
                if (source.PdfViewModeSetting.ViewMode != null)
                    resultObject.PdfViewMode.ViewMode = (ScanPdfViewModeType)
                        int.Parse(source.PdfViewModeSetting.ViewMode);
            }
            if (source.PdfWebOptimization != null)
            {
                resultObject.PdfWebOptimization = new SelectedScanPdfWebOptimizationSetting();
                resultObject.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
            }
            // Searchable-PDF details are read field by field; a missing LanguageSelection leaves
            // the typed default.
            if (source.SearchablePDF != null)
            {
                resultObject.SearchablePDF = new SelectedScanSearchablePDFSetting();
                resultObject.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Value);
                if (source.SearchablePDF.AdjustRotation != null)
                    resultObject.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                if (source.SearchablePDF.DocumentNameAutoExtraction != null)
                    resultObject.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                if (source.SearchablePDF.LanguageSelection != null)
                    resultObject.SearchablePDF.LanguageSelection = (ScanLanguageSelectionType)
                        int.Parse(source.SearchablePDF.LanguageSelection);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedSharpnessSetting
        /// <summary>
        /// This and the other single-value readers below follow one pattern: a null Value leaves
        /// the new typed object's default, and any other text must parse as an int.
        /// </summary>
        private SelectedScanSharpnessSetting ToSelectedSharpnessSetting(
            Sharpness source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanSharpnessSetting resultObject =
                new SelectedScanSharpnessSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanSharpnessType)int.Parse(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedScanResolutionSetting
        private SelectedScanResolutionSetting ToSelectedScanResolutionSetting(
            ResolutionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanResolutionSetting resultObject =
                new SelectedScanResolutionSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanResolutionType)int.Parse(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedScanColoSetting
        private SelectedScanColorSetting ToSelectedScanColoSetting(
            ColorSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanColorSetting resultObject =
                new SelectedScanColorSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanColorType)int.Parse(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedScanSizeSetting
        /// <summary>
        /// Reads every size detail that is present, whatever the size type says. A wire object with
        /// Value "1", FixedFormSize "4" and PhotoSize "2" fills StandardSize and PhotoSize alike.
        /// </summary>
        private SelectedScanSizeSetting ToSelectedScanSizeSetting(
            ScanSizeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanSizeSetting resultObject =
                new SelectedScanSizeSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanSizeType)int.Parse(source.Value);
            }
            if (source.CustomSize != null)
            {
                resultObject.CustomSize = new ScanCustomSizeSetting();
                if (source.CustomSize.X != null)
                    resultObject.CustomSize.X = decimal.Parse(source.CustomSize.X, System.Globalization.CultureInfo.InvariantCulture);
                if (source.CustomSize.Y != null)
                    resultObject.CustomSize.Y = decimal.Parse(source.CustomSize.Y, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (source.PhotoSize != null)
            {
                resultObject.PhotoSize = (ScanPhotoSizeType)
                    int.Parse(source.PhotoSize);
            }
            if (source.FixedFormSize != null)
            {
                resultObject.StandardSize = (ScanStandardSizeType)
                    int.Parse(source.FixedFormSize);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedDirectionSetting
        private SelectedScanOriginalDirectionSetting ToSelectedDirectionSetting(
            DirectionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanOriginalDirectionSetting resultObject =
                new SelectedScanOriginalDirectionSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanOriginalDirectionType)
                    int.Parse(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedDuplexSetting
        private SelectedScanDuplexSetting ToSelectedDuplexSetting(
            Duplex source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanDuplexSetting resultObject =
                new SelectedScanDuplexSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanDuplexType)int.Parse(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedBindingPositionSetting
        private SelectedScanBindingPositionSetting ToSelectedBindingPositionSetting(
            BindingPositionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanBindingPositionSetting resultObject =
                new SelectedScanBindingPositionSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanBindingPositionType)
                    int.Parse(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedOriginalsSetting
        /// <summary>
        /// All four details are converted when SettingDetails exists; MixedOriginal goes through
        /// int.Parse, so a null or non-numeric MixedOriginal throws here.
        /// </summary>
        private SelectedScanOriginalsSetting ToSelectedOriginalsSetting(
            OriginalsSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanOriginalsSetting resultObject =
                new SelectedScanOriginalsSetting();
            if (source.SettingDetails != null)
            {
                resultObject.SettingDetails =
                    new SelectedScanOriginalsSettingDetails();
                resultObject.SettingDetails.LongOriginal =
                    OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
                resultObject.SettingDetails.MixedOriginal =
                    (ScanMixedOriginalType)int.Parse(source.SettingDetails.MixedOriginal);
                resultObject.SettingDetails.ThinPaperOriginal =
                    OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
                resultObject.SettingDetails.ZFoldedOriginal =
                    OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedDespeckleSetting
        private SelectedScanDespeckleSetting ToSelectedDespeckleSetting(
            Despeckle source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanDespeckleSetting resultObject =
                new SelectedScanDespeckleSetting();
            if (source.Value != null)
            {
                resultObject.Value = OAPConvert.ONOFF(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedBlankPageRemovalSetting
        private SelectedScanBlankPageRemovalSetting ToSelectedBlankPageRemovalSetting(
            BlankPageRemoval source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanBlankPageRemovalSetting resultObject =
                new SelectedScanBlankPageRemovalSetting();
            if (source.Value != null)
            {
                resultObject.Value = OAPConvert.ONOFF(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedBookOriginalSetting
        /// <summary>
        /// Reads a wire Book Original section into the existing nested members of a new typed
        /// object. Each erase field is filled only when its text is present, and frame erase types
        /// that are not defined get the marker value -1, so this method never throws on a bad type.
        /// </summary>
        private SelectedScanBookOriginalSetting ToSelectedBookOriginalSetting(
            BookOriginal source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanBookOriginalSetting resultObject =
                new SelectedScanBookOriginalSetting();
            if (source.Value != null)
            {
                resultObject.Value = OAPConvert.ONOFF(source.Value);
            }

            // Unlike the forward path, center erase data is copied whether or not the book toggle
            // is on.
            if(source.CenterErase != null)
            {
                if (source.CenterErase.EraseWidth != null)
                {
                    resultObject.CenterErase.EraseWidth =
                        decimal.Parse(source.CenterErase.EraseWidth, System.Globalization.CultureInfo.InvariantCulture);
                }
                if (source.CenterErase.Value != null)
                {
                    resultObject.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                }
            }
            if (source.FrameErase != null)
            {
                if (source.FrameErase.Value != null)
                {
                    resultObject.FrameErase.Value =
                        OAPConvert.ONOFF(source.FrameErase.Value);
                }
                if (source.FrameErase.FrameEraseType != null)
                {
                    int outVal;
                    // TryParse keeps bad text from throwing; "abc" gives -1, just as an undefined
                    // number does.
                    if (int.TryParse(source.FrameErase.FrameEraseType, out outVal))
                    {
                        //列挙型として存在しない場合は存在しない値として補正
                        if(Enum.IsDefined(typeof(ScanEraseType), outVal) == false)
                        {
                            // -1 is the marker for an unknown erase type; code that reads
                            // FrameErase.Type has to allow for it alongside the defined members.
                            resultObject.FrameErase.Type = (ScanEraseType)(-1);
                        }
                        else
                        {
                            resultObject.FrameErase.Type = (ScanEraseType)outVal;
                        }
                    }
                    else
                    {
                        resultObject.FrameErase.Type = (ScanEraseType)(-1);
                    }
                }
                // Both the EntireFrame amount and the Separate sides are read when present, so the
                // typed object can hold values for the frame type that is not selected.
                if(source.FrameErase.EntireFrame != null)
                {
                    if (source.FrameErase.EntireFrame.EraseAmount != null)
                        resultObject.FrameErase.EntireFrame.EraseAmount =
                            decimal.Parse(
                                source.FrameErase.EntireFrame.EraseAmount,
                                System.Globalization.CultureInfo.InvariantCulture);
                }
                if(source.FrameErase.Separate != null)
                {
                    if(source.FrameErase.Separate.Bottom != null)
                    {
                        // A side's Value is parsed with no null check, so a present Bottom wrapper
                        // needs its Value text. The Left, Right and Top blocks below follow the
                        // same rule.
                        resultObject.FrameErase.Separate.Bottom.BottomErase =
                            (ScanFrameEraseBottom)
                            int.Parse(source.FrameErase.Separate.Bottom.Value);
                        if (source.FrameErase.Separate.Bottom.EraseAmount != null)
                            resultObject.FrameErase.Separate.Bottom.EraseAmount =
                                decimal.Parse(source.FrameErase.Separate.Bottom.EraseAmount,
                                System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if(source.FrameErase.Separate.Left != null)
                    {
                        resultObject.FrameErase.Separate.Left.LeftErase =
                            (ScanFrameEraseLeft)
                            int.Parse(source.FrameErase.Separate.Left.Value);
                        if (source.FrameErase.Separate.Left.EraseAmount != null)
                            resultObject.FrameErase.Separate.Left.EraseAmount =
                                decimal.Parse(source.FrameErase.Separate.Left.EraseAmount,
                                System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if(source.FrameErase.Separate.Right != null)
                    {
                        resultObject.FrameErase.Separate.Right.RightErase =
                            (ScanFrameEraseRight)
                            int.Parse(source.FrameErase.Separate.Right.Value);
                        if (source.FrameErase.Separate.Right.EraseAmount != null)
                            resultObject.FrameErase.Separate.Right.EraseAmount =
                                decimal.Parse(source.FrameErase.Separate.Right.EraseAmount,
                                System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if(source.FrameErase.Separate.Top != null)
                    {
                        resultObject.FrameErase.Separate.Top.TopErase =
                            (ScanFrameEraseTop)
                            int.Parse(source.FrameErase.Separate.Top.Value);
                        if (source.FrameErase.Separate.Top.EraseAmount != null)
                            resultObject.FrameErase.Separate.Top.EraseAmount =
                                decimal.Parse(source.FrameErase.Separate.Top.EraseAmount,
                                System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }

            // Opening and output methods are read whenever present, independent of the book
            // toggle, which the forward path checks before writing them.
            if (source.OpeningMethod != null)
                resultObject.OpeningMethod =
                    (ScanOpeningMethodType)
                        int.Parse(source.OpeningMethod);

            if (source.OutputMethod != null)
                resultObject.OutputMethod =
                    (ScanBookOriginalOutputMethodType)
                        int.Parse(source.OutputMethod);

            return resultObject;
        }
        #endregion

        #region ToSelectedSeparateScanSetting
        /// <summary>
        /// A null Value leaves the separate-scan type at the default of the new typed object.
        /// </summary>
        private SelectedScanSeparateSetting ToSelectedSeparateScanSetting(
            SeparateScan source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanSeparateSetting resultObject =
                new SelectedScanSeparateSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanSeparateType)
                    int.Parse(source.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedOriginalTypeSetting
        /// <summary>
        /// The original type and photo type are parsed independently, so a wire object with only
        /// PhotoType still fills the typed photo type.
        /// </summary>
        private SelectedScanOriginalTypeSetting ToSelectedOriginalTypeSetting(
            OriginalTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanOriginalTypeSetting resultObject =
                new SelectedScanOriginalTypeSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanOriginalType)int.Parse(source.Value);
            }

            if (source.PhotoType != null)
            {
                resultObject.PhotoType = (ScanPhotoType)
                    int.Parse(source.PhotoType);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedBackgroundRemovalSetting
        /// <summary>
        /// The manual level is read whenever RemovalLevel is present, even when the mode is not
        /// Manual, so the typed object may hold a level the forward path would not send.
        /// </summary>
        private SelectedScanBackgroundRemovalSetting ToSelectedBackgroundRemovalSetting(
            BackgroundRemovalSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanBackgroundRemovalSetting resultObject =
                new SelectedScanBackgroundRemovalSetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanBackgroundRemovalType)
                    int.Parse(source.Value);
            }
            if (source.RemovalLevel != null)
            {
                resultObject.ManaulLevel = int.Parse(source.RemovalLevel);
            }
            if (source.BackgroundRemovalType != null)
            {
                // The inner Value is parsed without a null check, so a present
                // BackgroundRemovalType wrapper needs its Value text.
                resultObject.BackgroundRemovalTypeListValue =
                    (ScanBackgroundRemovalTypeListType)
                    int.Parse(source.BackgroundRemovalType.Value);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedScanDensitySetting
        /// <summary>
        /// Density type and level are parsed separately; "-1" gives DensityLevel -1 while a missing
        /// level leaves the default.
        /// </summary>
        private SelectedScanDensitySetting ToSelectedScanDensitySetting(
            DensitySetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanDensitySetting resultObject =
                new SelectedScanDensitySetting();
            if (source.Value != null)
            {
                resultObject.Value = (ScanDensityType)
                    int.Parse(source.Value);
            }
            if (source.DensityLevel != null)
            {
                resultObject.DensityLevel = int.Parse(source.DensityLevel);
            }
            return resultObject;
        }
        #endregion

        #region ToSelectedDeleteBlankPageSetting
        /// <summary>
        /// Unlike the other readers, this one has no null check on Value, so the wire section must
        /// carry its text.
        /// </summary>
        private SelectedScanDeleteBlankPageSetting ToSelectedDeleteBlankPageSetting(
            DeleteBlankPageSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            SelectedScanDeleteBlankPageSetting resultObject =
                new SelectedScanDeleteBlankPageSetting();
            resultObject.Value = (ScanDeleteBlankPageType)
                int.Parse(source.Value);
            return resultObject;
        }
        #endregion


        #region プロパティ
        /// <summary>
        /// The user fields are read-only views of what Parse copied; they are null when no request
        /// parsed so far has had a User section.
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
        }
        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }
        /// <summary>
        /// Reports the field that the constructor sets to false and that nothing else in this class
        /// assigns.
        /// </summary>
        public bool IsPreview
        {
            get
            {
                return m_IsPreview;
            }
        }
        /// <summary>
        /// Returns the live settings object rather than a copy, so changes made through it show up
        /// in the next ToReqCloseScreen result.
        /// </summary>
        public SelectedScanSetting ScanSetting
        {
            get
            {
                return m_ScanSetting;
            }
        }
        /// <summary>
        /// The same instance passed to the last Parse call; edits to it do not reach the copied
        /// fields unless Parse is run again.
        /// </summary>
        public ReqCloseScreen BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
        #endregion
    }
}
