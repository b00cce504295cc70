/*
 * Holds a response message with a FunctionVersion, a Result, three strings (Type, FileName and
 * theSignedForm) and a Stream, each behind a get/set property. XML conversion is delegated to
 * DataModelsBase. The Stream property is marked XmlIgnoreAttribute, which tells XmlSerializer to
 * leave it out of the XML. Clone duplicates the nested objects through their own Clone methods but
 * gives the copy the very same Stream object. Equals compares all six members in declaration order
 * and stops at the first difference.
 */
using System;

using System.Xml.Serialization;
using System.IO;

using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtGetCounterDataNS
{
    /// <summary>
    /// AppResExtGetCounterData（カウンター情報取得応答）を扱うクラス。
    /// </summary>
    public class AppResExtGetCounterData : OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /*=====メンバー=====*/

        // FunctionVersion
        private FunctionVersion m_FunctionVersion;
        // Result
        private Result m_Result;
        // Type
        private String m_Type;
        // FileName
        private String m_FileName;
        // theSignedForm
        private String m_theSignedForm;
        // TheFile
        private Stream m_FileStream;

        //--------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------
		public AppResExtGetCounterData()
        {
            // FunctionVersion
            m_FunctionVersion = null;
            // Result
            m_Result = null;
        }

        /*=====テスト支援用メソッド=====*/

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        //--------------------------------------------------

        public AppResExtGetCounterData XmlDeserialize(string s)
        {
            // The cast through object compiles whatever the base method's return type is. It
            // throws InvalidCastException if the XML yields another type.
            return (AppResExtGetCounterData)(object)base.XmlDeserialize(s);
        }
        
        //--------------------------------------------------
        // 自身を複製
        //--------------------------------------------------
        public AppResExtGetCounterData Clone()
        {
            // The copy starts with every member null. Only members present here need handling.
            AppResExtGetCounterData a = new AppResExtGetCounterData();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion *//
                a.FunctionVersion = m_FunctionVersion.Clone();
            }
            // The guard prevents a NullReferenceException from calling Clone on a missing Result.
            // When Result is present, the copy gets whatever Result.Clone returns.
            if (m_Result != null)
            {
                // Result *//
                a.Result = m_Result.Clone();
            }

            // Type
            a.Type = m_Type;
            // FileName
            a.FileName = m_FileName;
            // theSignedForm
            a.theSignedForm = m_theSignedForm;
            // TheFile
            a.FileStream = m_FileStream;
            // FileStream was assigned by reference just above. Both instances then read from and
            // move the same stream position, and disposing it through one closes it for the other.
            // The strings are shared too, but they cannot change.
            return a;
        }

		/// <summary>
		/// This hides Object.Equals only for calls typed as this class. Through an object
		/// reference, instances compare by reference.
		/// </summary>
		public new bool Equals(AppResExtGetCounterData obj)
		{
		    if (obj != null)
		    {
		        // FunctionVersion
		        if (((m_FunctionVersion == null) && (obj.FunctionVersion != null)) ||
		            ((m_FunctionVersion != null) && (obj.FunctionVersion == null)))
		        {
		            return false;
		        }
		        if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
		        {
		            return false;
		        }
		        // Result
		        if (((m_Result == null) && (obj.Result != null)) ||
		            ((m_Result != null) && (obj.Result == null)))
		        {
		            return false;
		        }
		        if ((m_Result != null) && (obj.Result != null) && (!obj.Result.Equals(m_Result)))
		        {
		            return false;
		        }
		        // Type
		        if (((m_Type == null) && (obj.Type != null)) ||
		            ((m_Type != null) && (obj.Type == null)))
		        {
		            return false;
		        }
		        // Ordinal, case-sensitive string comparison. For example, Type "X" against "x"
		        // returns false here.
		        if ((m_Type != null) && (obj.Type != null) && (!obj.Type.Equals(m_Type)))
		        {
		            return false;
		        }
		        // FileName
		        if (((m_FileName == null) && (obj.FileName != null)) ||
		            ((m_FileName != null) && (obj.FileName == null)))
		        {
		            return false;
		        }
		        if ((m_FileName != null) && (obj.FileName != null) && (!obj.FileName.Equals(m_FileName)))
		        {
		            return false;
		        }
		        // theSignedForm
		        if (((m_theSignedForm == null) && (obj.theSignedForm != null)) ||
		            ((m_theSignedForm != null) && (obj.theSignedForm == null)))
		        {
		            return false;
		        }
		        // theSignedForm follows the same rules as the other strings: null matches only
		        // null, and non-null values must match character for character.
		        if ((m_theSignedForm != null) && (obj.theSignedForm != null) && (!obj.theSignedForm.Equals(m_theSignedForm)))
		        {
		            return false;
		        }
		        // TheFile
		        if (((m_FileStream == null) && (obj.FileStream != null)) ||
		            ((m_FileStream != null) && (obj.FileStream == null)))
		        {
		            return false;
		        }
		        // For the standard Stream types this is reference equality. Two different streams
		        // with identical bytes compare unequal, while an instance and its Clone share the
		        // stream and match.
		        if ((m_FileStream != null) && (obj.FileStream != null) && (!obj.FileStream.Equals(m_FileStream)))
		        {
		            return false;
		        }

		        // Reached only when all six members matched. For example, an instance and its
		        // Clone reach this line whenever the nested Clone results compare equal to their
		        // sources.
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
            // changes later is changed inside this message too.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <title>Result</title>
		/// <summary>
		/// Resultを取得または設定します。
		/// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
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

        /// <title>FileName</title>
		/// <summary>
		/// FileNameを取得または設定します。
		/// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <title>theSignedForm</title>
		/// <summary>
		/// theSignedFormを取得または設定します。
		/// </summary>
        public string theSignedForm
        {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }

        /// <title>TheFile</title>
		/// <summary>
		/// TheFileを取得または設定します。
		/// </summary>
        [XmlIgnoreAttribute]
        public Stream FileStream
        {
            // The getter returns the stored stream itself, not a copy. Reading through it advances
            // the position that every holder of the reference sees.
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

        
    }

}
