/// @file IF/File/Top.cs
/// 切り取り、枠消しを行う場合の余白量を指定します。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class Top
	{
		/// <summary>
		/// Two string settings. Separate holds an instance of this type and relies on this Clone
		/// and Equals when copying or comparing its top side.
		/// </summary>
		private string m_Value;
		private string m_EraseAmount;

		public Top()
		{
		}

		/// @brief Top型フィールドのクローン生成を行います。
		/// @return Top型フィールドのクローン
		public Top Clone()
		{
			// Both references are copied into a fresh instance, which is enough because strings
			// are immutable. A null value stays null.
			Top o = new Top();
			o.Value = m_Value;
			o.EraseAmount = m_EraseAmount;


			return o;
		}

		/// @brief Top型フィールドの比較を行います。
		/// @param[in] obj 比較対象のTop型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(Top obj)
		{
			// Returns false for a null argument. Value is compared before EraseAmount; two nulls
			// are equal, one null is unequal, and strings are compared ordinally, so "10" and
			// "10.0" differ.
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
				if( m_EraseAmount == null && obj.EraseAmount != null ){
					return false;
				}
				if( m_EraseAmount != null && obj.EraseAmount == null ){
					return false;
				}
				if( m_EraseAmount != null && obj.EraseAmount != null )
				{
					if( !obj.EraseAmount.Equals(m_EraseAmount) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief Top.Value型フィールドの取得および設定を行います。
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

		/// @brief Top.EraseAmount型フィールドの取得および設定を行います。
		public string EraseAmount
		{
			get
			{
				return m_EraseAmount;
			}
			set
			{
				m_EraseAmount = value;
			}
		}
	}
}
