/*
 * Carries five optional text values about a device, each a string that may be null. Clone copies
 * all five references into a new instance, which is enough because strings are immutable. Equals
 * walks the fields in declaration order and returns false at the first one that differs. It treats
 * two nulls as equal, and a null against any string, including an empty one, as different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS
{
	public class AuthenticationDevice
	{
		private string m_Product;
		private string m_Manufacturer;
		private string m_SerialNum;
		private string m_FwVersion;
		private string m_CardType;

		public AuthenticationDevice()
		{
		}

		/// @brief AuthenticationDevice型フィールドのクローン生成を行います。
		/// @return AuthenticationDevice型フィールドのクローン
		public AuthenticationDevice Clone()
		{
			// Every field is copied, nulls included, so the copy compares equal to its source
			// under Equals.
			AuthenticationDevice o = new AuthenticationDevice();
			o.Product = m_Product;
			o.Manufacturer = m_Manufacturer;
			o.SerialNum = m_SerialNum;
			o.FwVersion = m_FwVersion;
			o.CardType = m_CardType;


			return o;
		}

		/// @brief AuthenticationDevice型フィールドの比較を行います。
		/// @param[in] obj 比較対象のAuthenticationDevice型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(AuthenticationDevice obj)
		{
			// A null argument yields false rather than an exception. This overload is chosen only
			// when the argument's static type is AuthenticationDevice; a call through object uses
			// object.Equals instead.
			if( obj != null )
			{
				// Each field goes through the same three checks. One side null and the other not
				// means unequal. Two non-null values are compared with string.Equals, which is
				// ordinal and case-sensitive. Both null falls through to the next field. For
				// example, "ABC" against "abc" returns false.
				if( m_Product == null && obj.Product != null ){
					return false;
				}
				if( m_Product != null && obj.Product == null ){
					return false;
				}
				if( m_Product != null && obj.Product != null )
				{
					if( !obj.Product.Equals(m_Product) )
					{
						return false;
					}
				}
				if( m_Manufacturer == null && obj.Manufacturer != null ){
					return false;
				}
				if( m_Manufacturer != null && obj.Manufacturer == null ){
					return false;
				}
				if( m_Manufacturer != null && obj.Manufacturer != null )
				{
					if( !obj.Manufacturer.Equals(m_Manufacturer) )
					{
						return false;
					}
				}
				if( m_SerialNum == null && obj.SerialNum != null ){
					return false;
				}
				if( m_SerialNum != null && obj.SerialNum == null ){
					return false;
				}
				if( m_SerialNum != null && obj.SerialNum != null )
				{
					if( !obj.SerialNum.Equals(m_SerialNum) )
					{
						return false;
					}
				}
				if( m_FwVersion == null && obj.FwVersion != null ){
					return false;
				}
				if( m_FwVersion != null && obj.FwVersion == null ){
					return false;
				}
				if( m_FwVersion != null && obj.FwVersion != null )
				{
					if( !obj.FwVersion.Equals(m_FwVersion) )
					{
						return false;
					}
				}
				if( m_CardType == null && obj.CardType != null ){
					return false;
				}
				if( m_CardType != null && obj.CardType == null ){
					return false;
				}
				if( m_CardType != null && obj.CardType != null )
				{
					if( !obj.CardType.Equals(m_CardType) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief AuthenticationDevice.Product型フィールドの取得および設定を行います。
		public string Product
		{
			get
			{
				return m_Product;
			}
			set
			{
				m_Product = value;
			}
		}

		/// @brief AuthenticationDevice.Manufacturer型フィールドの取得および設定を行います。
		public string Manufacturer
		{
			get
			{
				return m_Manufacturer;
			}
			set
			{
				m_Manufacturer = value;
			}
		}

		/// @brief AuthenticationDevice.SerialNum型フィールドの取得および設定を行います。
		public string SerialNum
		{
			get
			{
				return m_SerialNum;
			}
			set
			{
				m_SerialNum = value;
			}
		}

		/// @brief AuthenticationDevice.FwVersion型フィールドの取得および設定を行います。
		public string FwVersion
		{
			get
			{
				return m_FwVersion;
			}
			set
			{
				m_FwVersion = value;
			}
		}

		/// @brief AuthenticationDevice.CardType型フィールドの取得および設定を行います。
		public string CardType
		{
			get
			{
				return m_CardType;
			}
			set
			{
				m_CardType = value;
			}
		}
	}
}
