/*
 * Holds a response message made of a FunctionVersion, a Result and an Item string, each behind a
 * get/set property. XML conversion is delegated to DataModelsBase. Clone duplicates the two nested
 * objects through their own Clone methods and copies Item directly. Equals compares the three
 * members in declaration order and returns false at the first one that differs.
 */
using System;

using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtConfirmNS
{
    /// <summary>
    /// AppResExtConfirm（確認応答）を扱うクラス。
    /// </summary>
    public class AppResExtConfirm : OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /*=====メンバー=====*/

        // FunctionVersion
        private FunctionVersion m_FunctionVersion;
        // Result
        private Result m_Result;
        // Item
        private String m_Item;

        //--------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------
		public AppResExtConfirm()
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

        public AppResExtConfirm XmlDeserialize(string s)
        {
            // The cast through object compiles whatever the base method's return type is. At run
            // time it throws InvalidCastException if the XML produced another type.
            return (AppResExtConfirm)(object)base.XmlDeserialize(s);
        }
        
        //--------------------------------------------------
        // 自身を複製
        //--------------------------------------------------
        public AppResExtConfirm Clone()
        {
            // The new instance begins with every member null. A member missing here stays missing
            // in the copy.
            AppResExtConfirm a = new AppResExtConfirm();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion *//
                a.FunctionVersion = m_FunctionVersion.Clone();
            }
            // The guard avoids calling Clone on a null Result. When Result is present, the copy
            // receives whatever Result.Clone returns rather than the same reference.
            if (m_Result != null)
            {
                // Result *//
                a.Result = m_Result.Clone();
            }

            // Item
            a.Item = m_Item;
            // Item was copied as a string reference just above. Strings are immutable, so the
            // copies cannot affect each other through it.
            return a;
        }

		/// <summary>
		/// This hides Object.Equals instead of overriding it. Code comparing through an object
		/// reference gets reference equality.
		/// </summary>
		public new bool Equals(AppResExtConfirm obj)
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
		        // When both are present, the decision is left to obj's Result.Equals, with this
		        // instance's Result as the argument.
		        if ((m_Result != null) && (obj.Result != null) && (!obj.Result.Equals(m_Result)))
		        {
		            return false;
		        }
		        // Item
		        if (((m_Item == null) && (obj.Item != null)) ||
		            ((m_Item != null) && (obj.Item == null)))
		        {
		            return false;
		        }
		        // Ordinal and case-sensitive. For example, Item "a" against null has already
		        // returned false above, and "a" against "A" returns false here.
		        if ((m_Item != null) && (obj.Item != null) && (!obj.Item.Equals(m_Item)))
		        {
		            return false;
		        }

		        // Reached only when all three members matched. Two freshly constructed responses
		        // compare equal.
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

        /// <title>Result</title>
		/// <summary>
		/// Resultを取得または設定します。
		/// </summary>
        public Result Result
        {
            // The setter keeps the reference it is given. An assigned Result that the caller later
            // modifies changes this message as well.
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <title>Item</title>
		/// <summary>
		/// Itemを取得または設定します。
		/// </summary>
        public string Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }

        
    }

}
