/// @file IF/File/SeparateScan.cs
/// 読み取った原稿を分離（1ページ単位、ジョブ単位）してイメージデータを生成するか指定します。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class SeparateScan
	{
		/// <summary>
		/// The only setting. It is null until assigned, and Clone copies the reference, which is
		/// enough because strings are immutable.
		/// </summary>
		private string m_Value;

		public SeparateScan()
		{
		}

		/// @brief SeparateScan型フィールドのクローン生成を行います。
		/// @return SeparateScan型フィールドのクローン
		public SeparateScan Clone()
		{
			SeparateScan o = new SeparateScan();
			o.Value = m_Value;


			return o;
		}

		/// @brief SeparateScan型フィールドの比較を行います。
		/// @param[in] obj 比較対象のSeparateScan型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(SeparateScan obj)
		{
			// Returns false for a null argument. Two null values are equal and one null is not.
			// Two strings are compared ordinally and case-sensitively, so "Page" and "page"
			// differ.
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

		/// @brief SeparateScan.Value型フィールドの取得および設定を行います。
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
