/// @file IF/File/Separate.cs
/// 切り取りを行う場合の余白量を指定します。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class Separate
	{
		/// <summary>
		/// Each side is an optional nested object. A null side means that side was not set, and
		/// Clone and Equals keep it that way.
		/// </summary>
		private Top m_Top;
		private Bottom m_Bottom;
		private Left m_Left;
		private Right m_Right;

		public Separate()
		{
			// Nulls are assigned explicitly even though they are the field defaults, so every side
			// starts unset.
			m_Top = null;
			m_Bottom = null;
			m_Left = null;
			m_Right = null;
		}

		/// @brief Separate型フィールドのクローン生成を行います。
		/// @return Separate型フィールドのクローン
		public Separate Clone()
		{
			Separate o = new Separate();
			// Each side that is present is duplicated with its own Clone rather than by assigning
			// the same reference. Sides that are null stay null in the copy.
			if( m_Top != null )
			{
				o.Top = m_Top.Clone();
			}
			if( m_Bottom != null )
			{
				o.Bottom = m_Bottom.Clone();
			}
			if( m_Left != null )
			{
				o.Left = m_Left.Clone();
			}
			if( m_Right != null )
			{
				o.Right = m_Right.Clone();
			}


			return o;
		}

		/// @brief Separate型フィールドの比較を行います。
		/// @param[in] obj 比較対象のSeparate型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(Separate obj)
		{
			// A null argument returns false. Then Top, Bottom, Left and Right are checked in that
			// order, and each needs both sides null or both present and equal.
			if( obj != null )
			{
				if( m_Top == null && obj.Top != null ){
					return false;
				}
				if( m_Top != null && obj.Top == null ){
					return false;
				}
				if( m_Top != null && obj.Top != null )
				{
					// For Top, the comparison uses Top.Equals, which matches Value and then
					// EraseAmount by string equality. The other three sides rely on their own
					// types' comparisons.
					if( !obj.Top.Equals(m_Top) )
					{
						return false;
					}
				}
				if( m_Bottom == null && obj.Bottom != null ){
					return false;
				}
				if( m_Bottom != null && obj.Bottom == null ){
					return false;
				}
				if( m_Bottom != null && obj.Bottom != null )
				{
					if( !obj.Bottom.Equals(m_Bottom) )
					{
						return false;
					}
				}
				if( m_Left == null && obj.Left != null ){
					return false;
				}
				if( m_Left != null && obj.Left == null ){
					return false;
				}
				if( m_Left != null && obj.Left != null )
				{
					if( !obj.Left.Equals(m_Left) )
					{
						return false;
					}
				}
				if( m_Right == null && obj.Right != null ){
					return false;
				}
				if( m_Right != null && obj.Right == null ){
					return false;
				}
				if( m_Right != null && obj.Right != null )
				{
					if( !obj.Right.Equals(m_Right) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief Separate.Top型フィールドの取得および設定を行います。
		public Top Top
		{
			get
			{
				return m_Top;
			}
			set
			{
				m_Top = value;
			}
		}

		/// @brief Separate.Bottom型フィールドの取得および設定を行います。
		public Bottom Bottom
		{
			get
			{
				return m_Bottom;
			}
			set
			{
				m_Bottom = value;
			}
		}

		/// @brief Separate.Left型フィールドの取得および設定を行います。
		public Left Left
		{
			get
			{
				return m_Left;
			}
			set
			{
				m_Left = value;
			}
		}

		/// @brief Separate.Right型フィールドの取得および設定を行います。
		public Right Right
		{
			get
			{
				return m_Right;
			}
			set
			{
				m_Right = value;
			}
		}
	}
}
