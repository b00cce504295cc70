/*
 * Holds the members of a request message: a FunctionVersion, an ApplicationRegistration, an
 * OperatorInfo from this namespace and a Type string, each behind a plain get/set property. XML
 * conversion is handed to DataModelsBase. Clone builds a copy whose nested objects come from their
 * own Clone methods. Equals compares the four members in declaration order and returns false at
 * the first one that differs. Nothing is validated or required, so every method has to cope with
 * any member being null.
 */
using System;

using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtGetCounterDataNS
{
    /// <summary>
    /// AppReqExtGetCounterData（カウンター情報取得要求）を扱うクラス。
    /// </summary>
    public class AppReqExtGetCounterData : OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /*=====メンバー=====*/

        // FunctionVersion
        private FunctionVersion m_FunctionVersion;
        // ApplicationRegistration
        private ApplicationRegistration m_ApplicationRegistration;
        // OperatorInfo
        private OperatorInfo m_OperatorInfo;
        // Type
        private String m_Type;

        //--------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------
		public AppReqExtGetCounterData()
        {
            // FunctionVersion
            m_FunctionVersion = null;
            // ApplicationRegistration
            m_ApplicationRegistration = null;
            // OperatorInfo
            m_OperatorInfo = null;
        }

        /*=====テスト支援用メソッド=====*/

        public string XmlSerialize()
        {
            // Returns exactly what the base class produces for this instance. Without the override
            // keyword, this method hides the base member, so a call made through a DataModelsBase
            // reference skips this method.
            return base.XmlSerialize();
        }
        //--------------------------------------------------

        public AppReqExtGetCounterData XmlDeserialize(string s)
        {
            // Casting through object makes the compiler accept the conversion whatever the base
            // method's declared return type is. At run time it throws InvalidCastException if the
            // XML produced an object of another type.
            return (AppReqExtGetCounterData)(object)base.XmlDeserialize(s);
        }
        
        //--------------------------------------------------
        // 自身を複製
        //--------------------------------------------------
        public AppReqExtGetCounterData Clone()
        {
            // The new instance starts with every member null. A member that is null here therefore
            // stays null in the copy with no extra step.
            AppReqExtGetCounterData a = new AppReqExtGetCounterData();
            // The null guard is needed because calling Clone on a null member would throw
            // NullReferenceException. When a member is present, the copy gets whatever that
            // member's Clone returns instead of the same reference.
            if (m_FunctionVersion != null)
            {
                // FunctionVersion *//
                a.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                // ApplicationRegistration *//
                a.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // OperatorInfo.Clone in this namespace returns a new OperatorInfo with the same
            // AuthKey. Replacing the key on the copy therefore leaves this message unchanged.
            if (m_OperatorInfo != null)
            {
                // OperatorInfo *//
                a.OperatorInfo = m_OperatorInfo.Clone();
            }

            // Type
            a.Type = m_Type;
            // Type was copied by reference just above. .NET strings cannot be altered in place, so
            // the two instances still cannot affect each other through it.
            return a;
        }

		/// <summary>
		/// The new keyword hides Object.Equals only for calls whose static type is this class. Code
		/// holding the instance as object, or a default equality comparer, still gets reference
		/// equality.
		/// </summary>
		public new bool Equals(AppReqExtGetCounterData obj)
		{
		    // A null argument skips every check and falls through to the final return false.
		    if (obj != null)
		    {
		        // FunctionVersion
		        if (((m_FunctionVersion == null) && (obj.FunctionVersion != null)) ||
		            ((m_FunctionVersion != null) && (obj.FunctionVersion == null)))
		        {
		            // Exactly one side being null counts as a difference. When both sides are
		            // null, neither test fires and the comparison moves on to the next member.
		            return false;
		        }
		        // When both sides are present, the result comes from obj's FunctionVersion.Equals,
		        // with this instance's value passed as the argument.
		        if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
		        {
		            return false;
		        }
		        // ApplicationRegistration
		        if (((m_ApplicationRegistration == null) && (obj.ApplicationRegistration != null)) ||
		            ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration == null)))
		        {
		            return false;
		        }
		        if ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null) && (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)))
		        {
		            return false;
		        }
		        // OperatorInfo
		        if (((m_OperatorInfo == null) && (obj.OperatorInfo != null)) ||
		            ((m_OperatorInfo != null) && (obj.OperatorInfo == null)))
		        {
		            return false;
		        }
		        // This resolves to OperatorInfo.Equals(OperatorInfo) in this namespace, so the
		        // operator check comes down to comparing AuthKey strings.
		        if ((m_OperatorInfo != null) && (obj.OperatorInfo != null) && (!obj.OperatorInfo.Equals(m_OperatorInfo)))
		        {
		            return false;
		        }
		        // Type
		        if (((m_Type == null) && (obj.Type != null)) ||
		            ((m_Type != null) && (obj.Type == null)))
		        {
		            return false;
		        }
		        // String.Equals compares ordinally and case-sensitively. For example, Type "A"
		        // against "a" returns false here. Null against "A" has already returned false at
		        // the check above.
		        if ((m_Type != null) && (obj.Type != null) && (!obj.Type.Equals(m_Type)))
		        {
		            return false;
		        }

		        // This is reached only when all four members matched. Two freshly constructed
		        // instances, with everything null, compare equal.
		        return true;
		    }
		    return false;
		} 
		
        //--------------------------------------------------
        // プロパティ
        //--------------------------------------------------

        /// <title>FunctionVersion</title>
		/// <summary>
		/// FunctionVersionを取得または設定します。
		/// </summary>
        public FunctionVersion FunctionVersion
        {
            // Each setter stores the reference it is given without copying. An object the caller
            // assigns and later modifies is therefore modified inside this message too.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <title>ApplicationRegistration</title>
		/// <summary>
		/// ApplicationRegistrationを取得または設定します。
		/// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <title>OperatorInfo</title>
		/// <summary>
		/// OperatorInfoを取得または設定します。
		/// </summary>
        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }

        /// <title>Type</title>
		/// <summary>
		/// Typeを取得または設定します。
		/// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        
    }

}
