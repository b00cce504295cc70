/// @file IF/File/SettingDetails.cs
/// 機種によってオプションが異なる場合がありますので、操作パネルでご確認ください。
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class SettingDetails
	{
		/// <summary>
		/// Four independent string options, each null until set. Under Equals, a null option is
		/// distinct from any string value, including an empty one.
		/// </summary>
		private string m_MixedOriginal;
		private string m_ThinPaperOriginal;
		private string m_ZFoldedOriginal;
		private string m_LongOriginal;

		public SettingDetails()
		{
		}

		/// @brief SettingDetails型フィールドのクローン生成を行います。
		/// @return SettingDetails型フィールドのクローン
		public SettingDetails Clone()
		{
			// The new instance starts with all four options null and then receives each reference
			// in turn, so every field, null or not, matches the source afterwards.
			SettingDetails o = new SettingDetails();
			o.MixedOriginal = m_MixedOriginal;
			o.ThinPaperOriginal = m_ThinPaperOriginal;
			o.ZFoldedOriginal = m_ZFoldedOriginal;
			o.LongOriginal = m_LongOriginal;


			return o;
		}

		/// @brief SettingDetails型フィールドの比較を行います。
		/// @param[in] obj 比較対象のSettingDetails型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(SettingDetails obj)
		{
			// Returns false for a null argument rather than throwing. For a non-null argument, all
			// four options must match for true.
			if( obj != null )
			{
				// Each option passes through the same three tests. Null against non-null fails,
				// non-null against null fails, and two strings are compared with string.Equals.
				// Two nulls pass without a comparison.
				if( m_MixedOriginal == null && obj.MixedOriginal != null ){
					return false;
				}
				if( m_MixedOriginal != null && obj.MixedOriginal == null ){
					return false;
				}
				if( m_MixedOriginal != null && obj.MixedOriginal != null )
				{
					// The call is made on the argument's value with this instance's value as the
					// parameter. Both are non-null here, so no null reference can arise.
					if( !obj.MixedOriginal.Equals(m_MixedOriginal) )
					{
						return false;
					}
				}
				if( m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null ){
					return false;
				}
				if( m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null ){
					return false;
				}
				if( m_ThinPaperOriginal != null && obj.ThinPaperOriginal != null )
				{
					if( !obj.ThinPaperOriginal.Equals(m_ThinPaperOriginal) )
					{
						return false;
					}
				}
				if( m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null ){
					return false;
				}
				if( m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null ){
					return false;
				}
				if( m_ZFoldedOriginal != null && obj.ZFoldedOriginal != null )
				{
					if( !obj.ZFoldedOriginal.Equals(m_ZFoldedOriginal) )
					{
						return false;
					}
				}
				if( m_LongOriginal == null && obj.LongOriginal != null ){
					return false;
				}
				if( m_LongOriginal != null && obj.LongOriginal == null ){
					return false;
				}
				// This is the last check. Reaching the return below means MixedOriginal,
				// ThinPaperOriginal, ZFoldedOriginal and LongOriginal all matched, for example
				// both instances holding identical strings in the first three and null in
				// LongOriginal.
				if( m_LongOriginal != null && obj.LongOriginal != null )
				{
					if( !obj.LongOriginal.Equals(m_LongOriginal) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief SettingDetails.MixedOriginal型フィールドの取得および設定を行います。
		public string MixedOriginal
		{
			get
			{
				return m_MixedOriginal;
			}
			set
			{
				m_MixedOriginal = value;
			}
		}

		/// @brief SettingDetails.ThinPaperOriginal型フィールドの取得および設定を行います。
		public string ThinPaperOriginal
		{
			get
			{
				return m_ThinPaperOriginal;
			}
			set
			{
				m_ThinPaperOriginal = value;
			}
		}

		/// @brief SettingDetails.ZFoldedOriginal型フィールドの取得および設定を行います。
		public string ZFoldedOriginal
		{
			get
			{
				return m_ZFoldedOriginal;
			}
			set
			{
				m_ZFoldedOriginal = value;
			}
		}

		/// @brief SettingDetails.LongOriginal型フィールドの取得および設定を行います。
		public string LongOriginal
		{
			get
			{
				return m_LongOriginal;
			}
			set
			{
				m_LongOriginal = value;
			}
		}
	}
}
