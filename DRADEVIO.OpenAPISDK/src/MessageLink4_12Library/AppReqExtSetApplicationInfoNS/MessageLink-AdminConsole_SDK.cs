/*
 * Defines plain data classes for XML messages and settings: a request and a response for setting
 * application information, library log settings, a fault with code, text and detail, and shared
 * parts such as a function version, a result with error information, a session and device
 * communication settings. Five top-level classes derive from DataModelsBase and pass XmlSerialize
 * and XmlDeserialize straight to it, casting the deserialized object back to their own type. Every
 * class keeps private fields behind get/set properties and offers Clone, which builds a new
 * instance and copies nested parts through their own Clone. Every class also offers a typed Equals
 * that walks the fields in declaration order and returns at the first difference. In both methods
 * a null part is an ordinary state: two nulls compare equal and a null against a value does not.
 * For the types defined here, Clone gives each copy its own nested objects, but the request's
 * Stream is passed on by reference.
 */
namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppReqExtSetApplicationInfoNS
{
    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      AppReqExtSetApplicationInfo
    //      AppReqExtSetApplicationInfo.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class AppReqExtSetApplicationInfo :
        DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Shared version part defined in the FunctionVersionNS namespace below; Clone and Equals
        /// here defer to its own Clone and Equals, which copy and compare its four strings.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Clone and Equals defer to this type's own Clone and Equals, so how deep a copy goes and
        /// what counts as equal is decided by that type.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Handled the same way as ApplicationRegistration: copied through User.Clone and compared
        /// through User.Equals.
        /// </summary>
        private User m_User;
        /// <summary>
        /// Wraps a single string and is declared right after this class in the same namespace.
        /// </summary>
        private SetOperationRequest m_SetOperationRequest;
        /// <summary>
        /// FileName and theSignedForm are plain strings; because .NET strings are immutable,
        /// copying the reference in Clone cannot let one copy change the other's text.
        /// </summary>
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Holds a Stream object, not bytes, so anything done to it through one holder (reading,
        /// seeking, disposing) is visible through every object that holds the same reference.
        /// </summary>
        private System.IO.Stream m_FileStream;

        //      return object
        public AppReqExtSetApplicationInfo()
        {
            // All four nested parts start null, so a freshly built request is all-null; Clone
            // skips null parts and Equals treats two nulls as equal, so two fresh requests compare
            // equal.
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_User = null;
            this.m_SetOperationRequest = null;
        }

        //      object to string
        public string XmlSerialize()
        {
            // Delegates entirely to DataModelsBase; the XML produced depends on that base class.
            // FileStream carries XmlIgnore, which System.Xml.Serialization honours, so the stream
            // is left out of any XML written by that library.
            return base.XmlSerialize();
        }

        //      string to object
        public AppReqExtSetApplicationInfo XmlDeserialize(string s)
        {
            // Downcasts whatever the base returns: a null result passes through as null, while an
            // object of another type makes the cast throw InvalidCastException. Callers must use
            // the returned object.
            return (AppReqExtSetApplicationInfo)base.XmlDeserialize(s);
        }

        //      copy constructor
        public AppReqExtSetApplicationInfo Clone()
        {
            // Builds the copy through the parameterless constructor and then sets each part, so a
            // field added to the class is silently dropped from clones unless a matching line is
            // added here.
            AppReqExtSetApplicationInfo obj = new AppReqExtSetApplicationInfo();
            if (this.m_FunctionVersion != null)
            {
                // FunctionVersion.Clone makes a new object with the same four strings, so changing
                // the clone's version does not change the original's.
                obj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                // Null parts are skipped rather than cloned, which leaves the new object's part at
                // the constructor's null and keeps the null state intact.
                obj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_User != null)
            {
                obj.User = this.m_User.Clone();
            }
            if (this.m_SetOperationRequest != null)
            {
                obj.SetOperationRequest = this.m_SetOperationRequest.Clone();
            }
            // Strings are immutable, so a reference copy is enough for FileName and theSignedForm.
            obj.FileName = this.m_FileName;
            obj.theSignedForm = this.m_theSignedForm;
            // Only the reference is copied: original and clone then share one Stream, so reading
            // through one moves the position the other sees, and disposing one closes it for both.
            obj.FileStream = this.m_FileStream;
            return obj;
        }

        //      equals
        public bool Equals(AppReqExtSetApplicationInfo obj)
        {
            // A null argument returns false instead of throwing. Each field then goes through the
            // same pair of tests: the first returns false when exactly one side is null, the
            // second compares values only when both are set. Example: FileName null on both sides
            // passes both tests; "a.xml" against null fails the first.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                // The call runs on the argument's part with this instance's part as its argument;
                // the outcome matches the reverse order only where that type's Equals is
                // symmetric.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
            if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
            {
                return false;
            }
            if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
            }
            if ((this.m_User == null && obj.User != null) || (this.m_User != null && obj.User == null))
            {
                return false;
            }
            if (this.m_User != null && obj.User != null)
            {
                if (!obj.User.Equals(this.m_User))
                {
                    return false;
                }
            }
            if ((this.m_SetOperationRequest == null && obj.SetOperationRequest != null) || (this.m_SetOperationRequest != null && obj.SetOperationRequest == null))
            {
                return false;
            }
            if (this.m_SetOperationRequest != null && obj.SetOperationRequest != null)
            {
                if (!obj.SetOperationRequest.Equals(this.m_SetOperationRequest))
                {
                    return false;
                }
            }
            if ((this.m_FileName == null && obj.FileName != null) || (this.m_FileName != null && obj.FileName == null))
            {
                return false;
            }
            if (this.m_FileName != null && obj.FileName != null)
            {
                // string.Equals(string) compares ordinally and case-sensitively, so "A.xml" and
                // "a.xml" count as different file names.
                if (!obj.FileName.Equals(this.m_FileName))
                {
                    return false;
                }
            }
            if ((this.m_theSignedForm == null && obj.theSignedForm != null) || (this.m_theSignedForm != null && obj.theSignedForm == null))
            {
                return false;
            }
            if (this.m_theSignedForm != null && obj.theSignedForm != null)
            {
                // theSignedForm is compared as exact text; any difference in whitespace or letter
                // case makes the requests unequal.
                if (!obj.theSignedForm.Equals(this.m_theSignedForm))
                {
                    return false;
                }
            }
            if ((this.m_FileStream == null && obj.FileStream != null) || (this.m_FileStream != null && obj.FileStream == null))
            {
                return false;
            }
            if (this.m_FileStream != null && obj.FileStream != null)
            {
                // Unless the stream's concrete type overrides Equals, this is reference identity:
                // two requests holding different streams over identical bytes compare unequal,
                // while a clone, which shares the stream, passes this test.
                if (!obj.FileStream.Equals(this.m_FileStream))
                {
                    return false;
                }
            }
            // Reached only when all seven fields passed their tests.
            return true;
        }

        //      FunctionVersion
        public DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Setters store the value as given with no checks; assigning null is allowed and puts
            // the part back into the state Clone skips and Equals treats as a value.
            set { this.m_FunctionVersion = value; }
            get { return (this.m_FunctionVersion); }
        }
        //      ApplicationRegistration
        public ApplicationRegistration ApplicationRegistration
        {
            set { this.m_ApplicationRegistration = value; }
            get { return (this.m_ApplicationRegistration); }
        }
        //      User
        public User User
        {
            set { this.m_User = value; }
            get { return (this.m_User); }
        }
        //      SetOperationRequest
        public SetOperationRequest SetOperationRequest
        {
            set { this.m_SetOperationRequest = value; }
            get { return (this.m_SetOperationRequest); }
        }
        //      FileName
        public string FileName
        {
            set { this.m_FileName = value; }
            get { return (this.m_FileName); }
        }
        //      theSignedForm
        public string theSignedForm
        {
            set { this.m_theSignedForm = value; }
            get { return (this.m_theSignedForm); }
        }
        //      FileStream
        [System.Xml.Serialization.XmlIgnore]
        public System.IO.Stream FileStream
        {
            // XmlIgnore sits on the property rather than the field, which is where
            // System.Xml.Serialization looks for it on public members.
            set { this.m_FileStream = value; }
            get { return (this.m_FileStream); }
        }
    }

    /// <summary>
    /// Holds one string Value for the request's SetOperationRequest part; it does not derive from
    /// DataModelsBase, so it is serialized only as part of its parent.
    /// </summary>
    public class SetOperationRequest
    {
        private string m_Value;

        //      return object
        public SetOperationRequest()
        {
        }

        //      copy constructor
        public SetOperationRequest Clone()
        {
            // The new object gets the same string reference, which is enough because strings are
            // immutable.
            SetOperationRequest obj = new SetOperationRequest();
            obj.Value = this.m_Value;
            return obj;
        }

        //      equals
        public bool Equals(SetOperationRequest obj)
        {
            // A null argument returns false; a Value that is null on both sides counts as equal,
            // and otherwise the texts are compared ordinally.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            return true;
        }

        //      Value
        public string Value
        {
            set { this.m_Value = value; }
            get { return (this.m_Value); }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppResExtSetApplicationInfoNS
{
    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      AppResExtSetApplicationInfo
    //      AppResExtSetApplicationInfo.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class AppResExtSetApplicationInfo :
        DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Response counterpart of the request above: it holds only a FunctionVersion and a Result,
        /// both taken from the shared namespaces further down.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.ResultNS.Result m_Result;

        //      return object
        public AppResExtSetApplicationInfo()
        {
            // Both parts start null, so a new response clones to another all-null response that
            // compares equal to it.
            this.m_FunctionVersion = null;
            this.m_Result = null;
        }

        //      object to string
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase; the text produced depends entirely on that base class.
            return base.XmlSerialize();
        }

        //      string to object
        public AppResExtSetApplicationInfo XmlDeserialize(string s)
        {
            // Downcasts the base result; null passes through, and an object of another type makes
            // the cast throw InvalidCastException.
            return (AppResExtSetApplicationInfo)base.XmlDeserialize(s);
        }

        //      copy constructor
        public AppResExtSetApplicationInfo Clone()
        {
            // Result.Clone also copies its ErrorInfo through ErrorInfo.Clone, so the copied
            // response shares no mutable object with the original.
            AppResExtSetApplicationInfo obj = new AppResExtSetApplicationInfo();
            if (this.m_FunctionVersion != null)
            {
                obj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                obj.Result = this.m_Result.Clone();
            }
            return obj;
        }

        //      equals
        public bool Equals(AppResExtSetApplicationInfo obj)
        {
            // Same null-pair pattern as the request: false on a null argument, false when exactly
            // one side has a part, and otherwise a comparison through the part's own Equals.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
            if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
            {
                return false;
            }
            if (this.m_Result != null && obj.Result != null)
            {
                // Result.Equals compares ResultInfo and then ErrorInfo, so two responses differ if
                // only their error descriptions differ.
                if (!obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
            }
            return true;
        }

        //      FunctionVersion
        public DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { this.m_FunctionVersion = value; }
            get { return (this.m_FunctionVersion); }
        }
        //      Result
        public DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.ResultNS.Result Result
        {
            set { this.m_Result = value; }
            get { return (this.m_Result); }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.CommonLibrarySettingNS
{
    //------------------------------------------------------------------------------
    /// <summary>
    ///     共通ライブラリ設定クラス
    ///     共通ライブラリ設定情報の管理クラス
    /// </summary>
    //------------------------------------------------------------------------------
    public class CommonLibrarySetting :
        DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Only part of the library settings; null until assigned or filled by deserialization.
        /// </summary>
        private LogInfo m_LogInfo;

        //      return object
        public CommonLibrarySetting()
        {
            // Starts null, so code reading LogInfo from a freshly built setting gets null rather
            // than an instance with defaults.
            this.m_LogInfo = null;
        }

        //      object to string
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase; the XML produced depends on that base class.
            return base.XmlSerialize();
        }

        //      string to object
        public CommonLibrarySetting XmlDeserialize(string s)
        {
            // Downcasts the base result; null passes through, and an object of another type makes
            // the cast throw InvalidCastException.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        //      copy constructor
        public CommonLibrarySetting Clone()
        {
            // LogInfo.Clone copies both ints and the folder string, so the copy is fully separate
            // from the original.
            CommonLibrarySetting obj = new CommonLibrarySetting();
            if (this.m_LogInfo != null)
            {
                obj.LogInfo = this.m_LogInfo.Clone();
            }
            return obj;
        }

        //      equals
        public bool Equals(CommonLibrarySetting obj)
        {
            // Returns false for a null argument, true when both LogInfo parts are null, and
            // otherwise defers to LogInfo.Equals.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_LogInfo == null && obj.LogInfo != null) || (this.m_LogInfo != null && obj.LogInfo == null))
            {
                return false;
            }
            if (this.m_LogInfo != null && obj.LogInfo != null)
            {
                if (!obj.LogInfo.Equals(this.m_LogInfo))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///     ログ情報(システムの必須ログの情報)
        /// </summary>
        public LogInfo LogInfo
        {
            // Setting this to null removes the log settings; Clone then leaves the copy's LogInfo
            // null as well.
            set { this.m_LogInfo = value; }
            get { return this.m_LogInfo; }
        }
    }

    //------------------------------------------------------------------------------
    /// <summary>
    ///     ログ情報クラス
    /// </summary>
    //------------------------------------------------------------------------------
    public class LogInfo
    {
        // ファイル出力タイプ
        private int m_OutputType;
        // ファイル出力フォルダ
        private string m_OutputFolder;
        // ファイル出力フォルダ内の最大ファイル数
        private int m_MaxSize;

        //      return object
        public LogInfo()
        {
            // Default
            this.m_MaxSize = 10;
        }

        //      copy constructor
        public LogInfo Clone()
        {
            // Builds the copy through the constructor, which presets MaxSize to 10, then
            // overwrites MaxSize from the source; a source with MaxSize 3 gives a clone with 3,
            // not 10.
            LogInfo obj = new LogInfo();
            obj.OutputType = this.m_OutputType;
            obj.OutputFolder = this.m_OutputFolder;
            obj.MaxSize = this.m_MaxSize;
            return obj;
        }

        //      equals
        public bool Equals(LogInfo obj)
        {
            // OutputType and MaxSize are ints and are compared directly, so only OutputFolder
            // needs the null pair. Two fresh instances compare equal: OutputType 0, OutputFolder
            // null and MaxSize 10 on both.
            if (obj == null)
            {
                return false;
            }
            // The comparison is exact, so an OutputType of 1 against 0 makes the settings unequal
            // even when every other field matches.
            if (!obj.OutputType.Equals(this.m_OutputType))
            {
                return false;
            }
            if ((this.m_OutputFolder == null && obj.OutputFolder != null) || (this.m_OutputFolder != null && obj.OutputFolder == null))
            {
                return false;
            }
            if (this.m_OutputFolder != null && obj.OutputFolder != null)
            {
                // Folder paths are compared as exact text, so "C:\Logs" and "C:\Logs\" count as
                // different folders.
                if (!obj.OutputFolder.Equals(this.m_OutputFolder))
                {
                    return false;
                }
            }
            if (!obj.MaxSize.Equals(this.m_MaxSize))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     ファイル出力タイプ
        /// </summary>
        public int OutputType
        {
            // Stored as a bare int with no range check; the class itself gives no meaning to
            // particular values.
            set { this.m_OutputType = value; }
            get { return (this.m_OutputType); }
        }
        /// <summary>
        ///     ファイル出力フォルダ
        /// </summary>
        public string OutputFolder
        {
            // No check that the folder exists or is a valid path; the text is stored as given, and
            // null is allowed.
            set { this.m_OutputFolder = value; }
            get { return (this.m_OutputFolder); }
        }
        /// <summary>
        ///     ファイル出力フォルダ内の最大ファイル数
        /// </summary>
        public int MaxSize
        {
            // No range check: zero or negative counts are stored as given, and what they mean is
            // left to the code that reads this setting.
            set { this.m_MaxSize = value; }
            get { return (this.m_MaxSize); }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FaultNS
{
    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      detail
    //      Fault.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class detail
    {
        /// <summary>
        /// The fault's nested result; it stays null unless assigned.
        /// </summary>
        private FaultResult m_Result;

        //      return object
        public detail()
        {
            // Starts null, so a new detail clones to another detail with a null Result, and the
            // two compare equal.
            this.m_Result = null;
        }

        //      copy constructor
        public detail Clone()
        {
            // FaultResult.Clone copies its four strings, so the copied detail does not share its
            // result with the original.
            detail obj = new detail();
            if (this.m_Result != null)
            {
                obj.Result = this.m_Result.Clone();
            }
            return obj;
        }

        //      equals
        public bool Equals(detail obj)
        {
            // False on a null argument; otherwise the Result parts must be both null or equal
            // through FaultResult.Equals.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
            {
                return false;
            }
            if (this.m_Result != null && obj.Result != null)
            {
                if (!obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
            }
            return true;
        }

        //      Result
        public FaultResult Result
        {
            // The property is typed FaultResult, a separate class from ResultNS.Result, so the two
            // result shapes cannot be assigned to each other.
            set { this.m_Result = value; }
            get { return (this.m_Result); }
        }
    }

    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      Fault
    //      Fault.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class Fault :
        DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// faultcode and faultstring are plain strings copied by reference in Clone, which is
        /// enough because strings are immutable.
        /// </summary>
        private string m_faultcode;
        private string m_faultstring;
        /// <summary>
        /// The field, the property and the type share the name detail; inside Fault, obj.detail
        /// refers to the property and detail as a type name refers to the class above.
        /// </summary>
        private detail m_detail;

        //      return object
        public Fault()
        {
            // Only detail is set explicitly; faultcode and faultstring start null by default, so a
            // new fault is all-null.
            this.m_detail = null;
        }

        //      object to string
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase; the XML produced depends on that base class.
            return base.XmlSerialize();
        }

        //      string to object
        public Fault XmlDeserialize(string s)
        {
            // Downcasts the base result; null passes through, and an object of another type makes
            // the cast throw InvalidCastException.
            return (Fault)base.XmlDeserialize(s);
        }

        //      copy constructor
        public Fault Clone()
        {
            // The two strings are copied directly; detail goes through detail.Clone, which in turn
            // clones its FaultResult.
            Fault obj = new Fault();
            obj.faultcode = this.m_faultcode;
            obj.faultstring = this.m_faultstring;
            if (this.m_detail != null)
            {
                obj.detail = this.m_detail.Clone();
            }
            return obj;
        }

        //      equals
        public bool Equals(Fault obj)
        {
            // Checks faultcode, then faultstring, then detail, and returns at the first
            // difference. Example: two faults with equal codes and texts but details holding
            // different ErrorDescription values compare unequal through detail.Equals and
            // FaultResult.Equals.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_faultcode == null && obj.faultcode != null) || (this.m_faultcode != null && obj.faultcode == null))
            {
                return false;
            }
            if (this.m_faultcode != null && obj.faultcode != null)
            {
                // Ordinal, case-sensitive comparison: codes that differ only in letter case count
                // as different.
                if (!obj.faultcode.Equals(this.m_faultcode))
                {
                    return false;
                }
            }
            if ((this.m_faultstring == null && obj.faultstring != null) || (this.m_faultstring != null && obj.faultstring == null))
            {
                return false;
            }
            if (this.m_faultstring != null && obj.faultstring != null)
            {
                if (!obj.faultstring.Equals(this.m_faultstring))
                {
                    return false;
                }
            }
            if ((this.m_detail == null && obj.detail != null) || (this.m_detail != null && obj.detail == null))
            {
                return false;
            }
            if (this.m_detail != null && obj.detail != null)
            {
                if (!obj.detail.Equals(this.m_detail))
                {
                    return false;
                }
            }
            return true;
        }

        //      faultcode
        public string faultcode
        {
            set { this.m_faultcode = value; }
            get { return (this.m_faultcode); }
        }
        //      faultstring
        public string faultstring
        {
            set { this.m_faultstring = value; }
            get { return (this.m_faultstring); }
        }
        //      detail
        public detail detail
        {
            // Assigning a detail stores the reference; a later change to that detail object is
            // visible through this fault until Clone is used.
            set { this.m_detail = value; }
            get { return (this.m_detail); }
        }
    }

    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      Result
    //      Fault.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class FaultResult
    {
        /// <summary>
        /// Four independent strings with no defaults; each may be null, and Equals treats null on
        /// both sides as a match.
        /// </summary>
        private string m_ResultInfo;
        private string m_FaultRequest;
        private string m_ErrorDetails;
        private string m_ErrorDescription;

        //      return object
        public FaultResult()
        {
        }

        //      copy constructor
        public FaultResult Clone()
        {
            // Only strings are copied, so the reference copies give a clone independent of the
            // original.
            FaultResult obj = new FaultResult();
            obj.ResultInfo = this.m_ResultInfo;
            obj.FaultRequest = this.m_FaultRequest;
            obj.ErrorDetails = this.m_ErrorDetails;
            obj.ErrorDescription = this.m_ErrorDescription;
            return obj;
        }

        //      equals
        public bool Equals(FaultResult obj)
        {
            // Compares ResultInfo, FaultRequest, ErrorDetails and ErrorDescription in that order
            // with the null pair, returning false at the first mismatch.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_ResultInfo == null && obj.ResultInfo != null) || (this.m_ResultInfo != null && obj.ResultInfo == null))
            {
                return false;
            }
            if (this.m_ResultInfo != null && obj.ResultInfo != null)
            {
                if (!obj.ResultInfo.Equals(this.m_ResultInfo))
                {
                    return false;
                }
            }
            if ((this.m_FaultRequest == null && obj.FaultRequest != null) || (this.m_FaultRequest != null && obj.FaultRequest == null))
            {
                return false;
            }
            if (this.m_FaultRequest != null && obj.FaultRequest != null)
            {
                if (!obj.FaultRequest.Equals(this.m_FaultRequest))
                {
                    return false;
                }
            }
            if ((this.m_ErrorDetails == null && obj.ErrorDetails != null) || (this.m_ErrorDetails != null && obj.ErrorDetails == null))
            {
                return false;
            }
            if (this.m_ErrorDetails != null && obj.ErrorDetails != null)
            {
                if (!obj.ErrorDetails.Equals(this.m_ErrorDetails))
                {
                    return false;
                }
            }
            if ((this.m_ErrorDescription == null && obj.ErrorDescription != null) || (this.m_ErrorDescription != null && obj.ErrorDescription == null))
            {
                return false;
            }
            if (this.m_ErrorDescription != null && obj.ErrorDescription != null)
            {
                if (!obj.ErrorDescription.Equals(this.m_ErrorDescription))
                {
                    return false;
                }
            }
            return true;
        }

        //      ResultInfo
        public string ResultInfo
        {
            set { this.m_ResultInfo = value; }
            get { return (this.m_ResultInfo); }
        }
        //      FaultRequest
        public string FaultRequest
        {
            set { this.m_FaultRequest = value; }
            get { return (this.m_FaultRequest); }
        }
        //      ErrorDetails
        public string ErrorDetails
        {
            set { this.m_ErrorDetails = value; }
            get { return (this.m_ErrorDetails); }
        }
        //      ErrorDescription
        public string ErrorDescription
        {
            set { this.m_ErrorDescription = value; }
            get { return (this.m_ErrorDescription); }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS
{
    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      FunctionVersion
    //      FunctionVersion.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class FunctionVersion
    {
        /// <summary>
        /// All four version parts are strings, so there is no numeric ordering here and Equals
        /// compares text: Major "1" and "01" count as different.
        /// </summary>
        private string m_ApplicationType;
        private string m_Major;
        private string m_Minor;
        private string m_Special;

        //      return object
        public FunctionVersion()
        {
        }

        //      copy constructor
        public FunctionVersion Clone()
        {
            // The four strings are copied by reference, which is enough because strings are
            // immutable; the clone can be changed without touching the original.
            FunctionVersion obj = new FunctionVersion();
            obj.ApplicationType = this.m_ApplicationType;
            obj.Major = this.m_Major;
            obj.Minor = this.m_Minor;
            obj.Special = this.m_Special;
            return obj;
        }

        //      equals
        public bool Equals(FunctionVersion obj)
        {
            // Every part must match, including Special; versions that agree on ApplicationType,
            // Major and Minor but differ in Special are unequal.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_ApplicationType == null && obj.ApplicationType != null) || (this.m_ApplicationType != null && obj.ApplicationType == null))
            {
                return false;
            }
            if (this.m_ApplicationType != null && obj.ApplicationType != null)
            {
                if (!obj.ApplicationType.Equals(this.m_ApplicationType))
                {
                    return false;
                }
            }
            if ((this.m_Major == null && obj.Major != null) || (this.m_Major != null && obj.Major == null))
            {
                return false;
            }
            if (this.m_Major != null && obj.Major != null)
            {
                // Ordinal, case-sensitive text comparison of the Major parts.
                if (!obj.Major.Equals(this.m_Major))
                {
                    return false;
                }
            }
            if ((this.m_Minor == null && obj.Minor != null) || (this.m_Minor != null && obj.Minor == null))
            {
                return false;
            }
            if (this.m_Minor != null && obj.Minor != null)
            {
                if (!obj.Minor.Equals(this.m_Minor))
                {
                    return false;
                }
            }
            if ((this.m_Special == null && obj.Special != null) || (this.m_Special != null && obj.Special == null))
            {
                return false;
            }
            if (this.m_Special != null && obj.Special != null)
            {
                if (!obj.Special.Equals(this.m_Special))
                {
                    return false;
                }
            }
            return true;
        }

        //      ApplicationType
        public string ApplicationType
        {
            set { this.m_ApplicationType = value; }
            get { return (this.m_ApplicationType); }
        }
        //      Major
        public string Major
        {
            set { this.m_Major = value; }
            get { return (this.m_Major); }
        }
        //      Minor
        public string Minor
        {
            set { this.m_Minor = value; }
            get { return (this.m_Minor); }
        }
        //      Special
        public string Special
        {
            set { this.m_Special = value; }
            get { return (this.m_Special); }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.ResultNS
{
    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      ErrorInfo
    //      Result.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class ErrorInfo
    {
        /// <summary>
        /// Code and Description are plain strings with no defaults; either may be null.
        /// </summary>
        private string m_Code;
        private string m_Description;

        //      return object
        public ErrorInfo()
        {
        }

        //      copy constructor
        public ErrorInfo Clone()
        {
            // Reference copies of both strings are enough because strings are immutable.
            ErrorInfo obj = new ErrorInfo();
            obj.Code = this.m_Code;
            obj.Description = this.m_Description;
            return obj;
        }

        //      equals
        public bool Equals(ErrorInfo obj)
        {
            // A null argument returns false; otherwise Code and then Description must each be both
            // null or equal as exact text.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Code == null && obj.Code != null) || (this.m_Code != null && obj.Code == null))
            {
                return false;
            }
            if (this.m_Code != null && obj.Code != null)
            {
                if (!obj.Code.Equals(this.m_Code))
                {
                    return false;
                }
            }
            if ((this.m_Description == null && obj.Description != null) || (this.m_Description != null && obj.Description == null))
            {
                return false;
            }
            if (this.m_Description != null && obj.Description != null)
            {
                if (!obj.Description.Equals(this.m_Description))
                {
                    return false;
                }
            }
            return true;
        }

        //      Code
        public string Code
        {
            set { this.m_Code = value; }
            get { return (this.m_Code); }
        }
        //      Description
        public string Description
        {
            set { this.m_Description = value; }
            get { return (this.m_Description); }
        }
    }

    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      Result
    //      Result.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class Result
    {
        /// <summary>
        /// ResultInfo is a plain string; ErrorInfo is a nested object and is null unless assigned.
        /// </summary>
        private string m_ResultInfo;
        private ErrorInfo m_ErrorInfo;

        //      return object
        public Result()
        {
            // ResultInfo starts null by default, so a new Result has no status text and no error
            // information.
            this.m_ErrorInfo = null;
        }

        //      copy constructor
        public Result Clone()
        {
            // ResultInfo is copied by reference; ErrorInfo is cloned only when present, so a
            // result without an error clones to one without an error.
            Result obj = new Result();
            obj.ResultInfo = this.m_ResultInfo;
            if (this.m_ErrorInfo != null)
            {
                obj.ErrorInfo = this.m_ErrorInfo.Clone();
            }
            return obj;
        }

        //      equals
        public bool Equals(Result obj)
        {
            // A result that has ErrorInfo never equals one that has none, even when the ResultInfo
            // texts match.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_ResultInfo == null && obj.ResultInfo != null) || (this.m_ResultInfo != null && obj.ResultInfo == null))
            {
                return false;
            }
            if (this.m_ResultInfo != null && obj.ResultInfo != null)
            {
                if (!obj.ResultInfo.Equals(this.m_ResultInfo))
                {
                    return false;
                }
            }
            if ((this.m_ErrorInfo == null && obj.ErrorInfo != null) || (this.m_ErrorInfo != null && obj.ErrorInfo == null))
            {
                return false;
            }
            if (this.m_ErrorInfo != null && obj.ErrorInfo != null)
            {
                if (!obj.ErrorInfo.Equals(this.m_ErrorInfo))
                {
                    return false;
                }
            }
            return true;
        }

        //      ResultInfo
        public string ResultInfo
        {
            set { this.m_ResultInfo = value; }
            get { return (this.m_ResultInfo); }
        }
        //      ErrorInfo
        public ErrorInfo ErrorInfo
        {
            set { this.m_ErrorInfo = value; }
            get { return (this.m_ErrorInfo); }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.SessionNS
{
    //  --------------------------------------------------------------------------------------
    //  <summary>
    //      Session
    //      Session.xsdをC#に自動変換したクラス
    //  </summary>
    //  
    //  <history>
    //      Created 2015/04/18
    //      Modified 2015/09/17
    //  </history>
    //  --------------------------------------------------------------------------------------
    public class Session
    {
        /// <summary>
        /// The session holds only this identifier string, which is null until assigned.
        /// </summary>
        private string m_ID;

        //      return object
        public Session()
        {
        }

        //      copy constructor
        public Session Clone()
        {
            Session obj = new Session();
            // The only field is a string, so a reference copy produces an independent clone.
            obj.ID = this.m_ID;
            return obj;
        }

        //      equals
        public bool Equals(Session obj)
        {
            // False for a null argument; two sessions with null IDs compare equal, and otherwise
            // the IDs must match as exact, case-sensitive text.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
            {
                return false;
            }
            if (this.m_ID != null && obj.ID != null)
            {
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            return true;
        }

        //      ID
        public string ID
        {
            set { this.m_ID = value; }
            get { return (this.m_ID); }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DeviceCommunicationSettingNS
{
    //------------------------------------------------------------------------------
    /// <summary>
    ///     デバイス通信設定クラス
    ///     デバイス通信情報設定の管理クラス
    /// </summary>
    //------------------------------------------------------------------------------
    public class DeviceCommunicationSetting :
        DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// SendSetting and ReceiveSetting are copied and compared through their own Clone and
        /// Equals; FunctionVersionSetting is the wrapper class defined after this one.
        /// </summary>
        private SendSetting m_SendSetting;
        private ReceiveSetting m_ReceiveSetting;
        private FunctionVersionSetting m_FunctionVersionSetting;

        //      return object
        public DeviceCommunicationSetting()
        {
            // All three parts start null, so a new setting clones to another all-null setting that
            // compares equal to it.
            this.m_SendSetting = null;
            this.m_ReceiveSetting = null;
            this.m_FunctionVersionSetting = null;
        }

        //      object to string
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase; the XML produced depends on that base class.
            return base.XmlSerialize();
        }

        //      string to object
        public DeviceCommunicationSetting XmlDeserialize(string s)
        {
            // Downcasts the base result; null passes through, and an object of another type makes
            // the cast throw InvalidCastException.
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        //      copy constructor
        public DeviceCommunicationSetting Clone()
        {
            // Each part is cloned only when present; how deep the copies of SendSetting and
            // ReceiveSetting go depends on those types' Clone methods.
            DeviceCommunicationSetting obj = new DeviceCommunicationSetting();
            if (this.m_SendSetting != null)
            {
                obj.SendSetting = this.m_SendSetting.Clone();
            }
            if (this.m_ReceiveSetting != null)
            {
                obj.ReceiveSetting = this.m_ReceiveSetting.Clone();
            }
            if (this.m_FunctionVersionSetting != null)
            {
                obj.FunctionVersionSetting = this.m_FunctionVersionSetting.Clone();
            }
            return obj;
        }

        //      equals
        public bool Equals(DeviceCommunicationSetting obj)
        {
            // Compares send, then receive, then function-version settings, returning false at the
            // first part that is null on only one side or fails its own Equals.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_SendSetting == null && obj.SendSetting != null) || (this.m_SendSetting != null && obj.SendSetting == null))
            {
                return false;
            }
            if (this.m_SendSetting != null && obj.SendSetting != null)
            {
                if (!obj.SendSetting.Equals(this.m_SendSetting))
                {
                    return false;
                }
            }
            if ((this.m_ReceiveSetting == null && obj.ReceiveSetting != null) || (this.m_ReceiveSetting != null && obj.ReceiveSetting == null))
            {
                return false;
            }
            if (this.m_ReceiveSetting != null && obj.ReceiveSetting != null)
            {
                if (!obj.ReceiveSetting.Equals(this.m_ReceiveSetting))
                {
                    return false;
                }
            }
            if ((this.m_FunctionVersionSetting == null && obj.FunctionVersionSetting != null) || (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting == null))
            {
                return false;
            }
            if (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting != null)
            {
                if (!obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///     送信設定
        /// </summary>
        public SendSetting SendSetting
        {
            // Setters store the reference as given; assigning null removes that part from later
            // clones and comparisons.
            set { this.m_SendSetting = value; }
            get { return this.m_SendSetting; }
        }

        /// <summary>
        ///     受信設定
        /// </summary>
        public ReceiveSetting ReceiveSetting
        {
            set { this.m_ReceiveSetting = value; }
            get { return this.m_ReceiveSetting; }
        }
        /// <summary>
        ///     機能バージョン
        /// </summary>
        public FunctionVersionSetting FunctionVersionSetting
        {
            set { this.m_FunctionVersionSetting = value; }
            get { return this.m_FunctionVersionSetting; }
        }
    }

    //------------------------------------------------------------------------------
    /// <summary>
    ///     機能バージョンクラス
    /// </summary>
    //------------------------------------------------------------------------------
    public class FunctionVersionSetting
    {
        // 項目情報
        private DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        //      return object
        public FunctionVersionSetting()
        {
            // Starts null, so a new wrapper holds no version until one is assigned.
            this.m_FunctionVersion = null;
        }

        //      copy constructor
        public FunctionVersionSetting Clone()
        {
            // Clones the inner FunctionVersion when present, so the copied wrapper does not share
            // a version object with the original.
            FunctionVersionSetting obj = new FunctionVersionSetting();
            if (this.m_FunctionVersion != null)
            {
                obj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return obj;
        }

        //      equals
        public bool Equals(FunctionVersionSetting obj)
        {
            // False for a null argument; otherwise both inner versions must be null or match on
            // all four strings through FunctionVersion.Equals.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///     項目情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // The property stores the assigned FunctionVersion by reference; changes made later to
            // that object show through this wrapper until Clone is used.
            set { this.m_FunctionVersion = value; }
            get { return this.m_FunctionVersion; }
        }
    }
}
