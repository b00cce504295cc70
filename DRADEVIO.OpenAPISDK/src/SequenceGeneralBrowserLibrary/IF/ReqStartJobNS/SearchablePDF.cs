/// @file IF/File/SearchablePDF.cs
/// OCR処理を行うか　OCRを行った場合、テキスト情報はPDFに埋め込まれます。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class SearchablePDF
	{
		/// <summary>
		/// All four settings are plain strings with no initial value, and the constructor sets
		/// nothing, so a new instance has them all null until they are set.
		/// </summary>
		private string m_Value;
		private string m_LanguageSelection;
		private string m_AdjustRotation;
		private string m_DocumentNameAutoExtraction;

		public SearchablePDF()
		{
		}

		/// @brief SearchablePDF型フィールドのクローン生成を行います。
		/// @return SearchablePDF型フィールドのクローン
		public SearchablePDF Clone()
		{
			// Copies the four string references. Since strings are immutable, the copy can be
			// changed through its setters without affecting this instance.
			SearchablePDF o = new SearchablePDF();
			o.Value = m_Value;
			o.LanguageSelection = m_LanguageSelection;
			o.AdjustRotation = m_AdjustRotation;
			o.DocumentNameAutoExtraction = m_DocumentNameAutoExtraction;


			return o;
		}

		/// @brief SearchablePDF型フィールドの比較を行います。
		/// @param[in] obj 比較対象のSearchablePDF型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(SearchablePDF obj)
		{
			// Returns false for a null argument. Otherwise it compares Value, LanguageSelection,
			// AdjustRotation and DocumentNameAutoExtraction in that order and stops at the first
			// mismatch.
			if( obj != null )
			{
				// Both null counts as a match and moves on; exactly one null is a mismatch, so a
				// null setting and an empty string are treated as different.
				if( m_Value == null && obj.Value != null ){
					return false;
				}
				if( m_Value != null && obj.Value == null ){
					return false;
				}
				if( m_Value != null && obj.Value != null )
				{
					// string.Equals compares ordinally and is case-sensitive, so for example "On"
					// and "on" make the instances unequal.
					if( !obj.Value.Equals(m_Value) )
					{
						return false;
					}
				}
				if( m_LanguageSelection == null && obj.LanguageSelection != null ){
					return false;
				}
				if( m_LanguageSelection != null && obj.LanguageSelection == null ){
					return false;
				}
				if( m_LanguageSelection != null && obj.LanguageSelection != null )
				{
					if( !obj.LanguageSelection.Equals(m_LanguageSelection) )
					{
						return false;
					}
				}
				if( m_AdjustRotation == null && obj.AdjustRotation != null ){
					return false;
				}
				if( m_AdjustRotation != null && obj.AdjustRotation == null ){
					return false;
				}
				if( m_AdjustRotation != null && obj.AdjustRotation != null )
				{
					if( !obj.AdjustRotation.Equals(m_AdjustRotation) )
					{
						return false;
					}
				}
				if( m_DocumentNameAutoExtraction == null && obj.DocumentNameAutoExtraction != null ){
					return false;
				}
				if( m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction == null ){
					return false;
				}
				// This last field is reached only when the first three matched. If it matches too,
				// the whole instance is reported equal.
				if( m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction != null )
				{
					if( !obj.DocumentNameAutoExtraction.Equals(m_DocumentNameAutoExtraction) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief SearchablePDF.Value型フィールドの取得および設定を行います。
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

		/// @brief SearchablePDF.LanguageSelection型フィールドの取得および設定を行います。
		public string LanguageSelection
		{
			get
			{
				return m_LanguageSelection;
			}
			set
			{
				m_LanguageSelection = value;
			}
		}

		/// @brief SearchablePDF.AdjustRotation型フィールドの取得および設定を行います。
		public string AdjustRotation
		{
			get
			{
				return m_AdjustRotation;
			}
			set
			{
				m_AdjustRotation = value;
			}
		}

		/// @brief SearchablePDF.DocumentNameAutoExtraction型フィールドの取得および設定を行います。
		public string DocumentNameAutoExtraction
		{
			get
			{
				return m_DocumentNameAutoExtraction;
			}
			set
			{
				m_DocumentNameAutoExtraction = value;
			}
		}
	}
}
