/// @file IF/File/Signature.cs
/// 送信データを検出する表面・裏面を指定します。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class Signature
	{
		/// <summary>
		/// Two string settings, both null until set. Clone copies both references into a new
		/// instance.
		/// </summary>
		private string m_Value;
		private string m_Type;

		public Signature()
		{
		}

		/// @brief Signature型フィールドのクローン生成を行います。
		/// @return Signature型フィールドのクローン
		public Signature Clone()
		{
			Signature o = new Signature();
			o.Value = m_Value;
			o.Type = m_Type;


			return o;
		}

		/// @brief Signature型フィールドの比較を行います。
		/// @param[in] obj 比較対象のSignature型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(Signature obj)
		{
			// Returns false for a null argument, then checks Value before Type and stops at the
			// first mismatch, so with equal Values a differing Type alone gives false.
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
				// As with Value, two null Types count as equal, while a null against any string,
				// even an empty one, counts as different.
				if( m_Type == null && obj.Type != null ){
					return false;
				}
				if( m_Type != null && obj.Type == null ){
					return false;
				}
				if( m_Type != null && obj.Type != null )
				{
					if( !obj.Type.Equals(m_Type) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief Signature.Value型フィールドの取得および設定を行います。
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

		/// @brief Signature.Type型フィールドの取得および設定を行います。
		public string Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}
	}
}
