/// @file IF/File/Sharpness.cs
/// 画像の鮮明さを調節します。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class Sharpness
	{
		/// <summary>
		/// The single setting is a string that stays null until assigned. Clone copies the
		/// reference, which is enough because strings are immutable.
		/// </summary>
		private string m_Value;

		public Sharpness()
		{
		}

		/// @brief Sharpness型フィールドのクローン生成を行います。
		/// @return Sharpness型フィールドのクローン
		public Sharpness Clone()
		{
			Sharpness o = new Sharpness();
			o.Value = m_Value;


			return o;
		}

		/// @brief Sharpness型フィールドの比較を行います。
		/// @param[in] obj 比較対象のSharpness型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(Sharpness obj)
		{
			// A null argument gives false. Otherwise the values must both be null or be equal
			// strings under ordinal, case-sensitive comparison, so a value with a trailing space
			// differs from one without.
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


				return true;
			}

			return false;
		}

		/// @brief Sharpness.Value型フィールドの取得および設定を行います。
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
