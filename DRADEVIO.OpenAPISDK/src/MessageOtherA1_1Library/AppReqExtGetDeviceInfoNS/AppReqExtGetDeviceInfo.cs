/*
 * Holds a request message whose only member is a FunctionVersion, exposed through a get/set
 * property. XML conversion is delegated to DataModelsBase. Clone copies the FunctionVersion
 * through its own Clone when it is present. Equals treats two instances as equal when both lack a
 * FunctionVersion, or when obj's FunctionVersion reports equality with this one.
 */
using System;

using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// AppReqExtGetDeviceInfo（装置情報取得要求）を扱うクラス。
    /// </summary>
    public class AppReqExtGetDeviceInfo : OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /*=====メンバー=====*/

        // FunctionVersion
        private FunctionVersion m_FunctionVersion;

        //--------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------
		public AppReqExtGetDeviceInfo()
		{
            // FunctionVersion
            m_FunctionVersion = null;
        }

        /*=====テスト支援用メソッド=====*/

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        //--------------------------------------------------

        public AppReqExtGetDeviceInfo XmlDeserialize(string s)
        {
            // The double cast compiles whatever the base method returns. It throws
            // InvalidCastException when the XML yields an object of some other type.
            return (AppReqExtGetDeviceInfo)(object)base.XmlDeserialize(s);
        }
        
        //--------------------------------------------------
        // 自身を複製
        //--------------------------------------------------
        public AppReqExtGetDeviceInfo Clone()
        {
            AppReqExtGetDeviceInfo a = new AppReqExtGetDeviceInfo();
            // Calling Clone on a null member would throw, so a missing FunctionVersion is simply
            // left null. The new instance already starts with it null.
            if (m_FunctionVersion != null)
            {
                // FunctionVersion *//
                a.FunctionVersion = m_FunctionVersion.Clone();
            }
            return a;
        }

		public new bool Equals(AppReqExtGetDeviceInfo obj)
		{
		    // A null argument gives false. Otherwise the result depends only on the single
		    // FunctionVersion member.
		    if (obj != null)
		    {
		        // FunctionVersion
		        if (((m_FunctionVersion == null) && (obj.FunctionVersion != null)) ||
		            ((m_FunctionVersion != null) && (obj.FunctionVersion == null)))
		        {
		            return false;
		        }
		        // When both are present, the decision is left to obj's FunctionVersion.Equals,
		        // with this instance's value as the argument.
		        if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
		        {
		            return false;
		        }

		        // Reached when both FunctionVersions are null or when they reported equality. For
		        // example, two freshly constructed instances are equal.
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
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        
    }

}
