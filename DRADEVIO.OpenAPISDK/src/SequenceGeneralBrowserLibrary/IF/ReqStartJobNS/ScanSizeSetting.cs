/// @file IF/File/ScanSizeSetting.cs
/// 読み込んだ原稿のサイズを設定することが出来ます。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class ScanSizeSetting
	{
		/// <summary>
		/// The three string settings may be null. m_CustomSize holds a nested object that Clone
		/// copies through its own Clone and Equals compares through its own Equals.
		/// </summary>
		private string m_Value;
		private string m_FixedFormSize;
		private string m_PhotoSize;
		private CustomSize m_CustomSize;

		public ScanSizeSetting()
		{
			// Sets the nested size to null explicitly, which is also the default, so an unset
			// custom size stays null through Clone and compares equal only to another null.
			m_CustomSize = null;
		}

		/// @brief ScanSizeSetting型フィールドのクローン生成を行います。
		/// @return ScanSizeSetting型フィールドのクローン
		public ScanSizeSetting Clone()
		{
			ScanSizeSetting o = new ScanSizeSetting();
			o.Value = m_Value;
			o.FixedFormSize = m_FixedFormSize;
			// The nested size is passed through its own Clone instead of sharing the reference.
			// When it is null, the copy keeps the constructor's null.
			if( m_CustomSize != null )
			{
				o.CustomSize = m_CustomSize.Clone();
			}
			o.PhotoSize = m_PhotoSize;


			return o;
		}

		/// @brief ScanSizeSetting型フィールドの比較を行います。
		/// @param[in] obj 比較対象のScanSizeSetting型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(ScanSizeSetting obj)
		{
			// Fields are checked in the order Value, FixedFormSize, CustomSize, PhotoSize, which
			// differs from the order Clone assigns them. The first difference returns false.
			if( obj != null )
			{
				if( m_Value == null && obj.Value != null ){
					return false;
				}
				if( m_Value != null && obj.Value == null ){
					return false;
				}
				if( m_Value != null && obj.Value != null )
				{
					if( !obj.Value.Equals(m_Value) )
					{
						return false;
					}
				}
				if( m_FixedFormSize == null && obj.FixedFormSize != null ){
					return false;
				}
				if( m_FixedFormSize != null && obj.FixedFormSize == null ){
					return false;
				}
				if( m_FixedFormSize != null && obj.FixedFormSize != null )
				{
					if( !obj.FixedFormSize.Equals(m_FixedFormSize) )
					{
						return false;
					}
				}
				// The nested comparison calls the argument's CustomSize.Equals with this
				// instance's size, so its result depends on that type's own comparison. Two null
				// sizes count as equal.
				if( m_CustomSize == null && obj.CustomSize != null ){
					return false;
				}
				if( m_CustomSize != null && obj.CustomSize == null ){
					return false;
				}
				if( m_CustomSize != null && obj.CustomSize != null )
				{
					if( !obj.CustomSize.Equals(m_CustomSize) )
					{
						return false;
					}
				}
				if( m_PhotoSize == null && obj.PhotoSize != null ){
					return false;
				}
				if( m_PhotoSize != null && obj.PhotoSize == null ){
					return false;
				}
				if( m_PhotoSize != null && obj.PhotoSize != null )
				{
					if( !obj.PhotoSize.Equals(m_PhotoSize) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief ScanSizeSetting.Value型フィールドの取得および設定を行います。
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

		/// @brief ScanSizeSetting.FixedFormSize型フィールドの取得および設定を行います。
		public string FixedFormSize
		{
			get
			{
				return m_FixedFormSize;
			}
			set
			{
				m_FixedFormSize = value;
			}
		}

		/// @brief ScanSizeSetting.CustomSize型フィールドの取得および設定を行います。
		public CustomSize CustomSize
		{
			get
			{
				return m_CustomSize;
			}
			set
			{
				m_CustomSize = value;
			}
		}

		/// @brief ScanSizeSetting.PhotoSize型フィールドの取得および設定を行います。
		public string PhotoSize
		{
			get
			{
				return m_PhotoSize;
			}
			set
			{
				m_PhotoSize = value;
			}
		}
	}
}
