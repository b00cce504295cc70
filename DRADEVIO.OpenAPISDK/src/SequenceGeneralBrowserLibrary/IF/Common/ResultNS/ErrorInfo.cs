/*
 * Carries an error as a Code string, a Description string and an optional InvalidCombination, and
 * can be deep-copied and compared field by field. Clone shares the two immutable strings and
 * copies the InvalidCombination through its own Clone instead of sharing the reference. Equals
 * checks Code, then Description, then InvalidCombination, stopping at the first difference. So two
 * errors with the same code but different descriptions are unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// ErrorInfo の概要の説明です
    /// </summary>
    public class ErrorInfo
    {
		// 説明:Code
		/// <summary>
		/// Codeのメンバ変数です。
		/// </summary>
		private string m_Code;


		// 説明:Description
		/// <summary>
		/// Descriptionのメンバ変数です。
		/// </summary>
		private string m_Description;


		// 説明:InvalidCombination
		/// <summary>
		/// InvalidCombinationのメンバ変数です。
		/// </summary>
		private InvalidCombination m_InvalidCombination;

        public ErrorInfo()
        {
			m_InvalidCombination = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public ErrorInfo Clone()
        {
            ErrorInfo l_ErrorInfo = new ErrorInfo();
			l_ErrorInfo.Code = m_Code;
			l_ErrorInfo.Description = m_Description;
			// Without a combination the copy keeps null, so a clone of an error that has none
			// still equals its source.
			if(m_InvalidCombination != null)
			{
				l_ErrorInfo.InvalidCombination = m_InvalidCombination.Clone();
			}

            return l_ErrorInfo;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(ErrorInfo obj)
        {
            if (obj == null) return false;
			// This rule repeats for each field: one null side fails and two nulls pass. Two
			// strings must match ordinally and case-sensitively.
			if(m_Code == null && obj.Code != null || m_Code != null && obj.Code == null)
			{
					return false;
			}
			if(m_Code != null && obj.Code != null)
			{
				if (!obj.Code.Equals(m_Code))
				{
					return false;
				}
			}
			if(m_Description == null && obj.Description != null || m_Description != null && obj.Description == null)
			{
					return false;
			}
			if(m_Description != null && obj.Description != null)
			{
				if (!obj.Description.Equals(m_Description))
				{
					return false;
				}
			}
			if(m_InvalidCombination == null && obj.InvalidCombination != null || m_InvalidCombination != null && obj.InvalidCombination == null)
			{
					return false;
			}
			// When both sides have a combination, the decision is delegated to its Equals.
			if(m_InvalidCombination != null && obj.InvalidCombination != null)
			{
				if (!obj.InvalidCombination.Equals(m_InvalidCombination))
				{
					return false;
				}
			}

            return true;
        }

		// 説明:Code
		/// <summary>
		/// Codeプロパティです。
		/// </summary>
		public string Code
		{
			get{return m_Code;}
			set{m_Code = value;}
		}

		// 説明:Description
		/// <summary>
		/// Descriptionプロパティです。
		/// </summary>
		public string Description
		{
			get{return m_Description;}
			set{m_Description = value;}
		}

		// 説明:InvalidCombination
		/// <summary>
		/// InvalidCombinationプロパティです。
		/// </summary>
		public InvalidCombination InvalidCombination
		{
			get{return m_InvalidCombination;}
			set{m_InvalidCombination = value;}
		}

    }
}
