/*
 * Models a close-screen request and several setting holders, each keeping its parts as nullable
 * references where null means the part is absent; Jimon, for instance, holds JimonAngle,
 * JimonBackground, JimonColor and JimonComposition among its parts. ReqCloseScreen alone derives
 * from DataModelsBase and passes itself to that base for XML conversion in both directions. Each
 * class has a Clone that fills a fresh instance with only the parts that are set, using each
 * part's own Clone. Each also has a typed Equals that walks the parts in declaration order and
 * stops at the first difference. The single-string classes compare their value ordinally, and no
 * shared state or required call order exists.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Request payload with eight optional parts. This class requires none of them: any mix of set
    /// and null parts can be constructed, cloned, compared and handed to DataModelsBase for
    /// serialization.
    /// </summary>
    public class ReqCloseScreen : DataModelsBase
    {
        /// <summary>
        /// Like the other seven fields, starts as null and stays null until its property setter
        /// runs; Clone leaves a null field null in the copy, and Equals treats two nulls as a
        /// match.
        /// </summary>
        private Common.SessionNS.Session m_Session;
        
        private ApplicationRegistration m_ApplicationRegistration;
        
        private DeviceInformation m_DeviceInformation;
        
        private User m_User;
        
        private Screen m_Screen;
        
        private PrintSetting m_PrintSetting;
        
        private ScanSetting m_ScanSetting;
        
        private Common.BoxSettingNS.BoxSetting m_BoxSetting;

        /// <summary>
        /// Setting each field to null repeats the C# default for reference fields, but it spells
        /// out the state Clone depends on: a new instance has no parts, so Clone only has to assign
        /// the ones the source holds.
        /// </summary>
        public ReqCloseScreen()
        {
            m_Session = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_Screen = null;
            m_PrintSetting = null;
            m_ScanSetting = null;
            m_BoxSetting = null;
        }

        /// <summary>
        /// Returns exactly what DataModelsBase.XmlSerialize produces for this instance; nothing
        /// here filters or reorders parts. As this method is not marked override, a call made
        /// through a DataModelsBase-typed reference runs the base method directly, which gives the
        /// same result since this one only forwards.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Parses s with DataModelsBase and returns the result as a ReqCloseScreen; this method's
        /// own code assigns no field of the instance it is called on, so callers use the return
        /// value, e.g. var req = new ReqCloseScreen().XmlDeserialize(xml). The cast goes through
        /// object so it compiles whatever static type the base returns; a null result comes back as
        /// null, and a result of another runtime type throws InvalidCastException.
        /// </summary>
        public ReqCloseScreen XmlDeserialize(string s)
        {
            return (ReqCloseScreen)(object)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Assigns what each part's own Clone returns rather than the field itself, so replacing a
        /// part on the copy through its setter leaves the original's field untouched. A part that
        /// is null here is skipped and stays null from the constructor.
        /// </summary>
        public ReqCloseScreen Clone()
        {
            // newA starts with all eight parts null, so only present parts need an assignment
            // below.
            ReqCloseScreen newA = new ReqCloseScreen();
            // Guarding each part keeps a missing part from throwing NullReferenceException on the
            // Clone call; the same guard repeats for the other seven parts.
            if (m_Session != null)
            {
                newA.Session = m_Session.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                newA.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                newA.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                newA.User = m_User.Clone();
            }
            if (m_Screen != null)
            {
                newA.Screen = m_Screen.Clone();
            }
            if (m_PrintSetting != null)
            {
                newA.PrintSetting = m_PrintSetting.Clone();
            }
            if (m_ScanSetting != null)
            {
                newA.ScanSetting = m_ScanSetting.Clone();
            }
            if (m_BoxSetting != null)
            {
                newA.BoxSetting = m_BoxSetting.Clone();
            }
            // Only the eight parts are copied by this method's own code; whatever DataModelsBase
            // keeps for newA comes from its constructor run by new ReqCloseScreen(), not from this
            // instance.
            return newA;
        }

        /// <summary>
        /// Typed overload, not an override of Equals(object): it runs only when the argument's
        /// static type is ReqCloseScreen, and a call with an object-typed argument goes to the
        /// inherited Equals(object) instead. The result is true only when both sides have the same
        /// set of present parts and each present pair compares equal. For example, suppose both
        /// hold equal Sessions, only obj also has a User, and nothing else is set: the Session pair
        /// passes, the two null pairs after it pass, and the User check returns false before Screen
        /// is looked at.
        /// </summary>
        public bool Equals(ReqCloseScreen obj)
        {
            // Casting to object makes this a plain reference test for null, independent of any ==
            // operator the types involved may define; a null argument yields false in the else
            // branch.
            if ((object)obj != null)
            {
                // Presence must match first: one side null and the other set means unequal without
                // calling any Equals, which also avoids calling Equals on a null reference.
                if (m_Session == null && obj.Session != null || m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else
                {
                    // Both null falls through this test and counts as a match for this part.
                    if (m_Session != null && obj.Session != null)
                    {
                        // The call is made on obj's part with this instance's part as argument;
                        // both are known non-null here.
                        if (!obj.Session.Equals(m_Session))
                        {
                            return false;
                        }
                    }
                }
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else
                {
                    if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                    {
                        if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                        {
                            return false;
                        }
                    }
                }
                if (m_DeviceInformation == null && obj.DeviceInformation != null || m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                else
                {
                    if (m_DeviceInformation != null && obj.DeviceInformation != null)
                    {
                        if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                        {
                            return false;
                        }
                    }
                }
                if (m_User == null && obj.User != null || m_User != null && obj.User == null)
                {
                    return false;
                }
                else
                {
                    if (m_User != null && obj.User != null)
                    {
                        if (!obj.User.Equals(m_User))
                        {
                            return false;
                        }
                    }
                }
                if (m_Screen == null && obj.Screen != null || m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                else
                {
                    if (m_Screen != null && obj.Screen != null)
                    {
                        if (!obj.Screen.Equals(m_Screen))
                        {
                            return false;
                        }
                    }
                }
                if (m_PrintSetting == null && obj.PrintSetting != null || m_PrintSetting != null && obj.PrintSetting == null)
                {
                    return false;
                }
                else
                {
                    if (m_PrintSetting != null && obj.PrintSetting != null)
                    {
                        if (!obj.PrintSetting.Equals(m_PrintSetting))
                        {
                            return false;
                        }
                    }
                }
                if (m_ScanSetting == null && obj.ScanSetting != null || m_ScanSetting != null && obj.ScanSetting == null)
                {
                    return false;
                }
                else
                {
                    if (m_ScanSetting != null && obj.ScanSetting != null)
                    {
                        if (!obj.ScanSetting.Equals(m_ScanSetting))
                        {
                            return false;
                        }
                    }
                }
                if (m_BoxSetting == null && obj.BoxSetting != null || m_BoxSetting != null && obj.BoxSetting == null)
                {
                    return false;
                }
                else
                {
                    if (m_BoxSetting != null && obj.BoxSetting != null)
                    {
                        if (!obj.BoxSetting.Equals(m_BoxSetting))
                        {
                            return false;
                        }
                    }
                }
                // Reached only when all eight parts matched by presence and, where present, by
                // their own Equals.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Plain pass-through properties: the getter returns the stored reference, and the setter
        /// stores the given one without copying or checking it. The caller and this object
        /// therefore share the part, and later changes made to it through either reference show in
        /// both. Assigning null marks the part absent for Clone and Equals.
        /// </summary>
        public Common.SessionNS.Session Session
        {
            get
            {
                return m_Session;
            }
            set
            {
                m_Session = value;
            }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }

        public DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            set
            {
                m_DeviceInformation = value;
            }
        }

        public User User
        {
            get
            {
                return m_User;
            }
            set
            {
                m_User = value;
            }
        }

        public Screen Screen
        {
            get
            {
                return m_Screen;
            }
            set
            {
                m_Screen = value;
            }
        }

        public PrintSetting PrintSetting
        {
            get
            {
                return m_PrintSetting;
            }
            set
            {
                m_PrintSetting = value;
            }
        }

        public ScanSetting ScanSetting
        {
            get
            {
                return m_ScanSetting;
            }
            set
            {
                m_ScanSetting = value;
            }
        }

        public Common.BoxSettingNS.BoxSetting BoxSetting
        {
            get
            {
                return m_BoxSetting;
            }
            set
            {
                m_BoxSetting = value;
            }
        }
    }

    /// <summary>
    /// Wraps one string value. An instance whose Value is null is valid and is unequal in Equals to
    /// one holding an empty string.
    /// </summary>
    public class Duplex
    {
        /// <summary>
        /// Only state of the class; null until Value is set, since the constructor assigns nothing.
        /// </summary>
        private string m_Value;

        public Duplex()
        {
        }

        /// <summary>
        /// Returns a new Duplex rather than this one, so the holder itself is never shared between
        /// original and copy.
        /// </summary>
        public Duplex Clone()
        {
            Duplex newA = new Duplex();
            // Copies the string reference; .NET strings are immutable, so sharing it cannot let
            // one holder change the other's value.
            newA.Value = m_Value;
            return newA;
        }

        /// <summary>
        /// Typed overload of Equals; a null argument gives false. Values match when both are null
        /// or when string.Equals, which compares ordinally and case-sensitively, returns true:
        /// "Long" vs "Long" gives true, "Long" vs "long" gives false, null vs "" gives false.
        /// </summary>
        public bool Equals(Duplex obj)
        {
            // Duplex defines no == operator, so this is a reference comparison with null even
            // without the object cast used for Value below.
            if (obj != null)
            {
                // The (object) casts make these reference null tests, bypassing string's ==
                // operator; a presence mismatch decides the result before any string comparison.
                if ((object)m_Value == null && (object)obj.Value != null || (object)m_Value != null && (object)obj.Value == null)
                {
                    return false;
                }
                else
                {
                    if ((object)m_Value != null && (object)obj.Value != null)
                    {
                        // Called on obj.Value, which the enclosing test has shown to be non-null,
                        // so no NullReferenceException can arise here.
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
                // Both-null values also arrive here and count as equal.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Stored and returned as given, with no trimming, validation or copy.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Holds a string Value plus nine optional sub-settings. Clone and Equals treat Value the same
    /// way as the single-string classes, and each sub-setting the way ReqCloseScreen treats its
    /// parts.
    /// </summary>
    public class FileTypeSetting
    {
        private string m_Value;

        /// <summary>
        /// Only the nine object fields are set to null here; m_Value is left at its default, which
        /// for a string field is also null, so a new instance has every part absent.
        /// </summary>
        public FileTypeSetting()
        {
            m_PageSetting = null;
            m_PdfEncryption = null;
            m_Signature = null;
            m_OutlinePdf = null;
            m_PdfViewModeSetting = null;
            m_PdfWebOptimization = null;
            m_SearchablePDF = null;
            m_PDFDocumentProperties = null;
            m_OcrSetting = null;
        }
        /// <summary>
        /// These field declarations sit after the constructor; C# member order does not affect
        /// which fields the constructor can assign.
        /// </summary>
        private PageSetting m_PageSetting;
        
        private PdfEncryption m_PdfEncryption;
        
        private Signature m_Signature;
        
        private OutlinePdf m_OutlinePdf;
        
        private PdfViewModeSetting m_PdfViewModeSetting;
        
        private PdfWebOptimization m_PdfWebOptimization;
        
        private SearchablePDF m_SearchablePDF;
        
        private PDFDocumentProperties m_PDFDocumentProperties;
        
        private OcrSetting m_OcrSetting;

        /// <summary>
        /// Returns a new instance carrying the same Value string and, for each of the nine
        /// sub-settings that is set, the object that sub-setting's own Clone returns; unset ones
        /// stay null.
        /// </summary>
        public FileTypeSetting Clone()
        {
            FileTypeSetting newA = new FileTypeSetting();
            // Value is copied without a null check since assigning a null string is harmless,
            // unlike calling Clone on a null sub-setting below.
            newA.Value = m_Value;
            if (m_PageSetting != null)
            {
                newA.PageSetting = m_PageSetting.Clone();
            }
            if (m_PdfEncryption != null)
            {
                newA.PdfEncryption = m_PdfEncryption.Clone();
            }
            if (m_Signature != null)
            {
                newA.Signature = m_Signature.Clone();
            }
            if (m_OutlinePdf != null)
            {
                newA.OutlinePdf = m_OutlinePdf.Clone();
            }
            if (m_PdfViewModeSetting != null)
            {
                newA.PdfViewModeSetting = m_PdfViewModeSetting.Clone();
            }
            if (m_PdfWebOptimization != null)
            {
                newA.PdfWebOptimization = m_PdfWebOptimization.Clone();
            }
            if (m_SearchablePDF != null)
            {
                newA.SearchablePDF = m_SearchablePDF.Clone();
            }
            if (m_PDFDocumentProperties != null)
            {
                newA.PDFDocumentProperties = m_PDFDocumentProperties.Clone();
            }
            if (m_OcrSetting != null)
            {
                newA.OcrSetting = m_OcrSetting.Clone();
            }
            return newA;
        }

        /// <summary>
        /// Checks Value first, then the nine sub-settings in declaration order, returning false at
        /// the first presence mismatch or failed pairwise Equals. For instance, two settings with
        /// Value "A" whose only other part is an equal PageSetting compare true; changing one Value
        /// to "a" makes the result false before PageSetting is compared.
        /// </summary>
        public bool Equals(FileTypeSetting obj)
        {
            if (obj != null)
            {
                // Same null-presence test as in the string wrappers: a string on one side and null
                // on the other is a difference.
                if ((object)m_Value == null && (object)obj.Value != null || (object)m_Value != null && (object)obj.Value == null)
                {
                    return false;
                }
                else
                {
                    if ((object)m_Value != null && (object)obj.Value != null)
                    {
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
                // From here on, each sub-setting is compared the same way: presence first, then
                // Equals called on obj's instance with this one's as argument when both exist.
                if (m_PageSetting == null && obj.PageSetting != null || m_PageSetting != null && obj.PageSetting == null)
                {
                    return false;
                }
                else
                {
                    if (m_PageSetting != null && obj.PageSetting != null)
                    {
                        if (!obj.PageSetting.Equals(m_PageSetting))
                        {
                            return false;
                        }
                    }
                }
                if (m_PdfEncryption == null && obj.PdfEncryption != null || m_PdfEncryption != null && obj.PdfEncryption == null)
                {
                    return false;
                }
                else
                {
                    if (m_PdfEncryption != null && obj.PdfEncryption != null)
                    {
                        if (!obj.PdfEncryption.Equals(m_PdfEncryption))
                        {
                            return false;
                        }
                    }
                }
                if (m_Signature == null && obj.Signature != null || m_Signature != null && obj.Signature == null)
                {
                    return false;
                }
                else
                {
                    if (m_Signature != null && obj.Signature != null)
                    {
                        if (!obj.Signature.Equals(m_Signature))
                        {
                            return false;
                        }
                    }
                }
                if (m_OutlinePdf == null && obj.OutlinePdf != null || m_OutlinePdf != null && obj.OutlinePdf == null)
                {
                    return false;
                }
                else
                {
                    if (m_OutlinePdf != null && obj.OutlinePdf != null)
                    {
                        if (!obj.OutlinePdf.Equals(m_OutlinePdf))
                        {
                            return false;
                        }
                    }
                }
                if (m_PdfViewModeSetting == null && obj.PdfViewModeSetting != null || m_PdfViewModeSetting != null && obj.PdfViewModeSetting == null)
                {
                    return false;
                }
                else
                {
                    if (m_PdfViewModeSetting != null && obj.PdfViewModeSetting != null)
                    {
                        if (!obj.PdfViewModeSetting.Equals(m_PdfViewModeSetting))
                        {
                            return false;
                        }
                    }
                }
                if (m_PdfWebOptimization == null && obj.PdfWebOptimization != null || m_PdfWebOptimization != null && obj.PdfWebOptimization == null)
                {
                    return false;
                }
                else
                {
                    if (m_PdfWebOptimization != null && obj.PdfWebOptimization != null)
                    {
                        if (!obj.PdfWebOptimization.Equals(m_PdfWebOptimization))
                        {
                            return false;
                        }
                    }
                }
                if (m_SearchablePDF == null && obj.SearchablePDF != null || m_SearchablePDF != null && obj.SearchablePDF == null)
                {
                    return false;
                }
                else
                {
                    if (m_SearchablePDF != null && obj.SearchablePDF != null)
                    {
                        if (!obj.SearchablePDF.Equals(m_SearchablePDF))
                        {
                            return false;
                        }
                    }
                }
                if (m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null || m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null)
                {
                    return false;
                }
                else
                {
                    if (m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null)
                    {
                        if (!obj.PDFDocumentProperties.Equals(m_PDFDocumentProperties))
                        {
                            return false;
                        }
                    }
                }
                if (m_OcrSetting == null && obj.OcrSetting != null || m_OcrSetting != null && obj.OcrSetting == null)
                {
                    return false;
                }
                else
                {
                    if (m_OcrSetting != null && obj.OcrSetting != null)
                    {
                        if (!obj.OcrSetting.Equals(m_OcrSetting))
                        {
                            return false;
                        }
                    }
                }
                // Reached only after Value and all nine sub-settings matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Like the other properties of this class, a direct get/set of the stored reference with
        /// null allowed.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public PageSetting PageSetting
        {
            get
            {
                return m_PageSetting;
            }
            set
            {
                m_PageSetting = value;
            }
        }

        public PdfEncryption PdfEncryption
        {
            get
            {
                return m_PdfEncryption;
            }
            set
            {
                m_PdfEncryption = value;
            }
        }

        public Signature Signature
        {
            get
            {
                return m_Signature;
            }
            set
            {
                m_Signature = value;
            }
        }

        public OutlinePdf OutlinePdf
        {
            get
            {
                return m_OutlinePdf;
            }
            set
            {
                m_OutlinePdf = value;
            }
        }

        public PdfViewModeSetting PdfViewModeSetting
        {
            get
            {
                return m_PdfViewModeSetting;
            }
            set
            {
                m_PdfViewModeSetting = value;
            }
        }

        public PdfWebOptimization PdfWebOptimization
        {
            get
            {
                return m_PdfWebOptimization;
            }
            set
            {
                m_PdfWebOptimization = value;
            }
        }

        public SearchablePDF SearchablePDF
        {
            get
            {
                return m_SearchablePDF;
            }
            set
            {
                m_SearchablePDF = value;
            }
        }

        public PDFDocumentProperties PDFDocumentProperties
        {
            get
            {
                return m_PDFDocumentProperties;
            }
            set
            {
                m_PDFDocumentProperties = value;
            }
        }

        public OcrSetting OcrSetting
        {
            get
            {
                return m_OcrSetting;
            }
            set
            {
                m_OcrSetting = value;
            }
        }
    }

    /// <summary>
    /// Groups nineteen optional sub-settings, each of its own type; JimonAngle, JimonBackground,
    /// JimonColor and JimonComposition are among them and are defined below as single-string
    /// holders. Unlike FileTypeSetting it has no Value of its own, so an instance with every part
    /// null is a valid empty group.
    /// </summary>
    public class Jimon
    {
        /// <summary>
        /// Each of the nineteen fields is null until set through its property; null means the part
        /// is absent.
        /// </summary>
        private JimonOn m_JimonOn;
        
        private JimonPattern m_JimonPattern;
        
        private JimonPatternIndex m_JimonPatternIndex;
        
        private JimonDateKind m_JimonDateKind;
        
        private JimonTimeKind m_JimonTimeKind;
        
        private JimonEffect m_JimonEffect;
        
        private JimonBackground m_JimonBackground;
        
        private JimonNumberForm m_JimonNumberForm;
        
        private JimonStartNumber m_JimonStartNumber;
        
        private JimonAngle m_JimonAngle;
        
        private JimonColor m_JimonColor;
        
        private JimonStyle m_JimonStyle;
        
        private JimonComposition m_JimonComposition;
        
        private JimonDensity m_JimonDensity;
        
        private JimonContrast m_JimonContrast;
        
        private JimonLangcode m_JimonLangcode;
        
        private CopyGuard m_CopyGuard;
        
        private PasswordCopy m_PasswordCopy;
        
        private PasswordCopyKey m_PasswordCopyKey;

        /// <summary>
        /// Lists all nineteen fields explicitly as null, which Clone relies on so it can skip the
        /// parts the source lacks.
        /// </summary>
        public Jimon()
        {
            m_JimonOn = null;
            m_JimonPattern = null;
            m_JimonPatternIndex = null;
            m_JimonDateKind = null;
            m_JimonTimeKind = null;
            m_JimonEffect = null;
            m_JimonBackground = null;
            m_JimonNumberForm = null;
            m_JimonStartNumber = null;
            m_JimonAngle = null;
            m_JimonColor = null;
            m_JimonStyle = null;
            m_JimonComposition = null;
            m_JimonDensity = null;
            m_JimonContrast = null;
            m_JimonLangcode = null;
            m_CopyGuard = null;
            m_PasswordCopy = null;
            m_PasswordCopyKey = null;
        }

        /// <summary>
        /// Walks the nineteen parts in declaration order, giving the new instance what each present
        /// part's Clone returns. For example, a source with only JimonColor set yields a copy whose
        /// JimonColor is a new JimonColor holding the same string, and whose other eighteen parts
        /// are null.
        /// </summary>
        public Jimon Clone()
        {
            Jimon newA = new Jimon();
            if (m_JimonOn != null)
            {
                newA.JimonOn = m_JimonOn.Clone();
            }
            if (m_JimonPattern != null)
            {
                newA.JimonPattern = m_JimonPattern.Clone();
            }
            if (m_JimonPatternIndex != null)
            {
                newA.JimonPatternIndex = m_JimonPatternIndex.Clone();
            }
            if (m_JimonDateKind != null)
            {
                newA.JimonDateKind = m_JimonDateKind.Clone();
            }
            if (m_JimonTimeKind != null)
            {
                newA.JimonTimeKind = m_JimonTimeKind.Clone();
            }
            if (m_JimonEffect != null)
            {
                newA.JimonEffect = m_JimonEffect.Clone();
            }
            if (m_JimonBackground != null)
            {
                newA.JimonBackground = m_JimonBackground.Clone();
            }
            if (m_JimonNumberForm != null)
            {
                newA.JimonNumberForm = m_JimonNumberForm.Clone();
            }
            if (m_JimonStartNumber != null)
            {
                newA.JimonStartNumber = m_JimonStartNumber.Clone();
            }
            if (m_JimonAngle != null)
            {
                newA.JimonAngle = m_JimonAngle.Clone();
            }
            if (m_JimonColor != null)
            {
                newA.JimonColor = m_JimonColor.Clone();
            }
            if (m_JimonStyle != null)
            {
                newA.JimonStyle = m_JimonStyle.Clone();
            }
            if (m_JimonComposition != null)
            {
                newA.JimonComposition = m_JimonComposition.Clone();
            }
            if (m_JimonDensity != null)
            {
                newA.JimonDensity = m_JimonDensity.Clone();
            }
            if (m_JimonContrast != null)
            {
                newA.JimonContrast = m_JimonContrast.Clone();
            }
            if (m_JimonLangcode != null)
            {
                newA.JimonLangcode = m_JimonLangcode.Clone();
            }
            if (m_CopyGuard != null)
            {
                newA.CopyGuard = m_CopyGuard.Clone();
            }
            if (m_PasswordCopy != null)
            {
                newA.PasswordCopy = m_PasswordCopy.Clone();
            }
            if (m_PasswordCopyKey != null)
            {
                newA.PasswordCopyKey = m_PasswordCopyKey.Clone();
            }
            // The copy is returned fully built; nothing else needs to be called on it before use.
            return newA;
        }

        /// <summary>
        /// Typed overload, not an override of Equals(object). Nineteen presence-then-value checks
        /// run in declaration order, and the first failing one returns false, so a mismatch in
        /// JimonOn ends the comparison before the other eighteen parts are touched. A null argument
        /// returns false.
        /// </summary>
        public bool Equals(Jimon obj)
        {
            if (obj != null)
            {
                // A part present on one side only is a difference; both absent counts as a match
                // and moves on.
                if (m_JimonOn == null && obj.JimonOn != null || m_JimonOn != null && obj.JimonOn == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonOn != null && obj.JimonOn != null)
                    {
                        // Delegates to the part's own Equals, called on obj's part; this check
                        // repeats with the same shape for each later part.
                        if (!obj.JimonOn.Equals(m_JimonOn))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonPattern == null && obj.JimonPattern != null || m_JimonPattern != null && obj.JimonPattern == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonPattern != null && obj.JimonPattern != null)
                    {
                        if (!obj.JimonPattern.Equals(m_JimonPattern))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonPatternIndex == null && obj.JimonPatternIndex != null || m_JimonPatternIndex != null && obj.JimonPatternIndex == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonPatternIndex != null && obj.JimonPatternIndex != null)
                    {
                        if (!obj.JimonPatternIndex.Equals(m_JimonPatternIndex))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonDateKind == null && obj.JimonDateKind != null || m_JimonDateKind != null && obj.JimonDateKind == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonDateKind != null && obj.JimonDateKind != null)
                    {
                        if (!obj.JimonDateKind.Equals(m_JimonDateKind))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonTimeKind == null && obj.JimonTimeKind != null || m_JimonTimeKind != null && obj.JimonTimeKind == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonTimeKind != null && obj.JimonTimeKind != null)
                    {
                        if (!obj.JimonTimeKind.Equals(m_JimonTimeKind))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonEffect == null && obj.JimonEffect != null || m_JimonEffect != null && obj.JimonEffect == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonEffect != null && obj.JimonEffect != null)
                    {
                        if (!obj.JimonEffect.Equals(m_JimonEffect))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonBackground == null && obj.JimonBackground != null || m_JimonBackground != null && obj.JimonBackground == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonBackground != null && obj.JimonBackground != null)
                    {
                        if (!obj.JimonBackground.Equals(m_JimonBackground))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonNumberForm == null && obj.JimonNumberForm != null || m_JimonNumberForm != null && obj.JimonNumberForm == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonNumberForm != null && obj.JimonNumberForm != null)
                    {
                        if (!obj.JimonNumberForm.Equals(m_JimonNumberForm))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonStartNumber == null && obj.JimonStartNumber != null || m_JimonStartNumber != null && obj.JimonStartNumber == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonStartNumber != null && obj.JimonStartNumber != null)
                    {
                        if (!obj.JimonStartNumber.Equals(m_JimonStartNumber))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonAngle == null && obj.JimonAngle != null || m_JimonAngle != null && obj.JimonAngle == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonAngle != null && obj.JimonAngle != null)
                    {
                        if (!obj.JimonAngle.Equals(m_JimonAngle))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonColor == null && obj.JimonColor != null || m_JimonColor != null && obj.JimonColor == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonColor != null && obj.JimonColor != null)
                    {
                        if (!obj.JimonColor.Equals(m_JimonColor))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonStyle == null && obj.JimonStyle != null || m_JimonStyle != null && obj.JimonStyle == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonStyle != null && obj.JimonStyle != null)
                    {
                        if (!obj.JimonStyle.Equals(m_JimonStyle))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonComposition == null && obj.JimonComposition != null || m_JimonComposition != null && obj.JimonComposition == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonComposition != null && obj.JimonComposition != null)
                    {
                        if (!obj.JimonComposition.Equals(m_JimonComposition))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonDensity == null && obj.JimonDensity != null || m_JimonDensity != null && obj.JimonDensity == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonDensity != null && obj.JimonDensity != null)
                    {
                        if (!obj.JimonDensity.Equals(m_JimonDensity))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonContrast == null && obj.JimonContrast != null || m_JimonContrast != null && obj.JimonContrast == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonContrast != null && obj.JimonContrast != null)
                    {
                        if (!obj.JimonContrast.Equals(m_JimonContrast))
                        {
                            return false;
                        }
                    }
                }
                if (m_JimonLangcode == null && obj.JimonLangcode != null || m_JimonLangcode != null && obj.JimonLangcode == null)
                {
                    return false;
                }
                else
                {
                    if (m_JimonLangcode != null && obj.JimonLangcode != null)
                    {
                        if (!obj.JimonLangcode.Equals(m_JimonLangcode))
                        {
                            return false;
                        }
                    }
                }
                // CopyGuard, PasswordCopy and PasswordCopyKey go through the same checks as the
                // Jimon-prefixed parts; nothing here treats them differently.
                if (m_CopyGuard == null && obj.CopyGuard != null || m_CopyGuard != null && obj.CopyGuard == null)
                {
                    return false;
                }
                else
                {
                    if (m_CopyGuard != null && obj.CopyGuard != null)
                    {
                        if (!obj.CopyGuard.Equals(m_CopyGuard))
                        {
                            return false;
                        }
                    }
                }
                if (m_PasswordCopy == null && obj.PasswordCopy != null || m_PasswordCopy != null && obj.PasswordCopy == null)
                {
                    return false;
                }
                else
                {
                    if (m_PasswordCopy != null && obj.PasswordCopy != null)
                    {
                        if (!obj.PasswordCopy.Equals(m_PasswordCopy))
                        {
                            return false;
                        }
                    }
                }
                if (m_PasswordCopyKey == null && obj.PasswordCopyKey != null || m_PasswordCopyKey != null && obj.PasswordCopyKey == null)
                {
                    return false;
                }
                else
                {
                    if (m_PasswordCopyKey != null && obj.PasswordCopyKey != null)
                    {
                        if (!obj.PasswordCopyKey.Equals(m_PasswordCopyKey))
                        {
                            return false;
                        }
                    }
                }
                // Every one of the nineteen parts matched in presence and, where present, by
                // value.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Each property of Jimon stores and returns the reference as given, with null allowed, so
        /// the caller keeps sharing any object it assigns. Clone gives a new Jimon whose fields
        /// hold what each part's Clone returned instead.
        /// </summary>
        public JimonOn JimonOn
        {
            get
            {
                return m_JimonOn;
            }
            set
            {
                m_JimonOn = value;
            }
        }

        public JimonPattern JimonPattern
        {
            get
            {
                return m_JimonPattern;
            }
            set
            {
                m_JimonPattern = value;
            }
        }

        public JimonPatternIndex JimonPatternIndex
        {
            get
            {
                return m_JimonPatternIndex;
            }
            set
            {
                m_JimonPatternIndex = value;
            }
        }

        public JimonDateKind JimonDateKind
        {
            get
            {
                return m_JimonDateKind;
            }
            set
            {
                m_JimonDateKind = value;
            }
        }

        public JimonTimeKind JimonTimeKind
        {
            get
            {
                return m_JimonTimeKind;
            }
            set
            {
                m_JimonTimeKind = value;
            }
        }

        public JimonEffect JimonEffect
        {
            get
            {
                return m_JimonEffect;
            }
            set
            {
                m_JimonEffect = value;
            }
        }

        public JimonBackground JimonBackground
        {
            get
            {
                return m_JimonBackground;
            }
            set
            {
                m_JimonBackground = value;
            }
        }

        public JimonNumberForm JimonNumberForm
        {
            get
            {
                return m_JimonNumberForm;
            }
            set
            {
                m_JimonNumberForm = value;
            }
        }

        public JimonStartNumber JimonStartNumber
        {
            get
            {
                return m_JimonStartNumber;
            }
            set
            {
                m_JimonStartNumber = value;
            }
        }

        public JimonAngle JimonAngle
        {
            get
            {
                return m_JimonAngle;
            }
            set
            {
                m_JimonAngle = value;
            }
        }

        public JimonColor JimonColor
        {
            get
            {
                return m_JimonColor;
            }
            set
            {
                m_JimonColor = value;
            }
        }

        public JimonStyle JimonStyle
        {
            get
            {
                return m_JimonStyle;
            }
            set
            {
                m_JimonStyle = value;
            }
        }

        public JimonComposition JimonComposition
        {
            get
            {
                return m_JimonComposition;
            }
            set
            {
                m_JimonComposition = value;
            }
        }

        public JimonDensity JimonDensity
        {
            get
            {
                return m_JimonDensity;
            }
            set
            {
                m_JimonDensity = value;
            }
        }

        public JimonContrast JimonContrast
        {
            get
            {
                return m_JimonContrast;
            }
            set
            {
                m_JimonContrast = value;
            }
        }

        public JimonLangcode JimonLangcode
        {
            get
            {
                return m_JimonLangcode;
            }
            set
            {
                m_JimonLangcode = value;
            }
        }

        public CopyGuard CopyGuard
        {
            get
            {
                return m_CopyGuard;
            }
            set
            {
                m_CopyGuard = value;
            }
        }

        public PasswordCopy PasswordCopy
        {
            get
            {
                return m_PasswordCopy;
            }
            set
            {
                m_PasswordCopy = value;
            }
        }

        public PasswordCopyKey PasswordCopyKey
        {
            get
            {
                return m_PasswordCopyKey;
            }
            set
            {
                m_PasswordCopyKey = value;
            }
        }
    }

    /// <summary>
    /// Holds one string and is handled exactly like Duplex: Clone copies the reference into a new
    /// instance, and Equals requires both values to be null or ordinally equal.
    /// </summary>
    public class JimonAngle
    {
        /// <summary>
        /// Null until Value is set; the empty constructor leaves it there.
        /// </summary>
        private string m_Value;

        public JimonAngle()
        {
        }

        /// <summary>
        /// An instance with Value "abc" clones to a separate JimonAngle whose Value is the same
        /// "abc" string; setting the copy's Value afterwards does not change the original.
        /// </summary>
        public JimonAngle Clone()
        {
            JimonAngle newA = new JimonAngle();
            newA.Value = m_Value;
            return newA;
        }

        /// <summary>
        /// Returns false for a null argument or a presence mismatch, true when both values are
        /// null, and otherwise the result of the ordinal string.Equals; e.g. "abc" vs "abc " is
        /// false because the trailing space counts.
        /// </summary>
        public bool Equals(JimonAngle obj)
        {
            if (obj != null)
            {
                if ((object)m_Value == null && (object)obj.Value != null || (object)m_Value != null && (object)obj.Value == null)
                {
                    return false;
                }
                else
                {
                    if ((object)m_Value != null && (object)obj.Value != null)
                    {
                        // Reached only with both strings non-null, so calling Equals on obj.Value
                        // cannot throw.
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Direct get/set of the string with no validation, so any text or null is accepted.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string holder with the same Clone and Equals rules as JimonAngle; Jimon keeps one of
    /// these in its JimonBackground part.
    /// </summary>
    public class JimonBackground
    {
        private string m_Value;

        public JimonBackground()
        {
        }

        /// <summary>
        /// The copy and the original share the immutable string but not the holder, so reassigning
        /// Value on one leaves the other's Value unchanged.
        /// </summary>
        public JimonBackground Clone()
        {
            JimonBackground newA = new JimonBackground();
            newA.Value = m_Value;
            return newA;
        }

        /// <summary>
        /// A null argument gives false; two holders with null Value compare equal, while null
        /// against any string, including an empty one, does not.
        /// </summary>
        public bool Equals(JimonBackground obj)
        {
            if (obj != null)
            {
                if ((object)m_Value == null && (object)obj.Value != null || (object)m_Value != null && (object)obj.Value == null)
                {
                    return false;
                }
                else
                {
                    if ((object)m_Value != null && (object)obj.Value != null)
                    {
                        // Case matters here: string.Equals is ordinal, so "Abc" and "abc" differ.
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts any string or null as given.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string holder used as Jimon's JimonColor part, cloned and compared exactly like the
    /// other single-string holders here.
    /// </summary>
    public class JimonColor
    {
        private string m_Value;

        public JimonColor()
        {
        }

        /// <summary>
        /// Produces a new JimonColor with the same Value reference; no other state exists to copy.
        /// </summary>
        public JimonColor Clone()
        {
            JimonColor newA = new JimonColor();
            newA.Value = m_Value;
            return newA;
        }

        /// <summary>
        /// Equal means both values are null, or both are non-null and ordinally equal; the
        /// comparison stops at the first test that decides it.
        /// </summary>
        public bool Equals(JimonColor obj)
        {
            if (obj != null)
            {
                if ((object)m_Value == null && (object)obj.Value != null || (object)m_Value != null && (object)obj.Value == null)
                {
                    return false;
                }
                else
                {
                    if ((object)m_Value != null && (object)obj.Value != null)
                    {
                        // Only reached when both values are non-null, so this call cannot throw
                        // NullReferenceException.
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Plain stored reference with null allowed.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string holder used as Jimon's JimonComposition part; its rules match JimonAngle,
    /// JimonBackground and JimonColor.
    /// </summary>
    public class JimonComposition
    {
        private string m_Value;

        public JimonComposition()
        {
        }

        /// <summary>
        /// Copies Value into a new holder; a null Value yields a copy whose Value is also null.
        /// </summary>
        public JimonComposition Clone()
        {
            JimonComposition newA = new JimonComposition();
            newA.Value = m_Value;
            return newA;
        }

        /// <summary>
        /// Typed Equals: a null argument returns false; otherwise the values must be both null or
        /// ordinally equal. For example, null vs null is true and "" vs null is false.
        /// </summary>
        public bool Equals(JimonComposition obj)
        {
            if (obj != null)
            {
                // Casting to object keeps these as reference null checks rather than string value
                // comparisons.
                if ((object)m_Value == null && (object)obj.Value != null || (object)m_Value != null && (object)obj.Value == null)
                {
                    return false;
                }
                else
                {
                    if ((object)m_Value != null && (object)obj.Value != null)
                    {
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returned and stored as given.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}
